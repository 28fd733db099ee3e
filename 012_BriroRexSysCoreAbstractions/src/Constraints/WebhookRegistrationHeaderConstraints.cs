namespace BriroRex.Sys.Core.Abstractions.Constraints
{
    /// <summary>
    /// Represents webhook registrations header entity constraints.
    /// </summary>
    public class WebhookRegistrationHeaderConstraints
    {
        /// <summary>
        /// Maximum <see cref="BriroRex.Sys.Core.Abstractions.Webhook.WebhookRegistrationHeaderData.Key"/> length.
        /// </summary>
        public const int MaxKeyLength = 64;
        /// <summary>
        /// Maximum <see cref="BriroRex.Sys.Core.Abstractions.Webhook.WebhookRegistrationHeaderData.Value"/> length.
        /// </summary>
        public const int MaxValueLength = 256;
    }
}
