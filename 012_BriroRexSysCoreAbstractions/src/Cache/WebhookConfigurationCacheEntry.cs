namespace BriroRex.Sys.Core.Abstractions.Cache
{
    using BriroRex.Core.Abstractions.Enumerations;

    /// <summary>
    /// Represents the <see cref="IWebhookConfigurationCache"/> cache entry item.
    /// </summary>
    public class WebhookConfigurationCacheEntry
    {
        /// <summary>
        /// Host identifier.
        /// </summary>
        public int HostId { get; set; }
        /// <summary>
        /// Webhook configuration status.
        /// </summary>
        public FeatureStatus Status { get; set; }
    }
}
