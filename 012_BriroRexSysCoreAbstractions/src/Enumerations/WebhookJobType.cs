#nullable disable

namespace BriroRex.Sys.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Represents webhook job types.
    /// </summary>
    public enum WebhookJobType
    {
        /// <summary>
        /// Sends webhook event notification, retries sending and saves webhook outcome.
        /// </summary>
        PublishEvent,
        /// <summary>
        /// Retries webhook event notification.
        /// </summary>
        RetryAction
    }
}
