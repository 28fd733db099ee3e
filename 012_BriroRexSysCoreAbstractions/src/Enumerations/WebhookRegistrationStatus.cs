#nullable disable

using BriroRex.Core.Abstractions.Select;
using BriroRex.Sys.Core.Abstractions.Resources.Enumerations;

namespace BriroRex.Sys.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Represents webhook registration statuses.
    /// </summary>
    public enum WebhookRegistrationStatus
    {
        /// <summary>
        /// Configuration is enabled.
        /// </summary>
        [SelectOrder(0)]
        Enabled,
        /// <summary>
        /// Configuration is disabled.
        /// </summary>
        [SelectOrder(0)]
        Disabled
    }
}
