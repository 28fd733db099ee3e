namespace BriroRex.Sys.Core.Abstractions.Constraints
{
    /// <summary>
    /// Represents host name constraints.
    /// </summary>
    public class HostNameConstraints
    {
        /// <summary>
        /// Minimum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.HostNameData.Name"/> property.
        /// </summary>
        public const int MinNameLength = 2;

        /// <summary>
        /// Maximum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.HostNameData.Name"/> property.
        /// </summary>
        public const int MaxNameLength = 100;

        /// <summary>
        /// Minimum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.HostNameData.Uri"/> property.
        /// </summary>
        public const int MinUriLength = 10;

        /// <summary>
        /// Maximum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.HostNameData.Uri"/> property.
        /// </summary>
        public const int MaxUriLength = 500;
    }
}
