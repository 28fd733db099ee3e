namespace BriroRex.Sys.Core.Abstractions.Cache
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Represents webhook configuration cache client.
    /// </summary>
    public interface IWebhookConfigurationCache
    {
        /// <summary>
        /// Loads the collection of webhook configurations to the cache.
        /// </summary>
        /// <param name="entries">Webhook configuration entries.</param>
        void Load(IEnumerable<WebhookConfigurationCacheEntry> entries);

        /// <summary>
        /// Returns a <see cref="WebhookConfigurationCacheEntry"/> entry.
        /// </summary>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>Webhook configuration entry.</returns>
        Task<WebhookConfigurationCacheEntry> GetEntryAsync(int hostId);

        /// <summary>
        /// Updates a <see cref="WebhookConfigurationCacheEntry"/> entry in the cache.
        /// </summary>
        /// <param name="entry">Cache entry.</param>
        Task UpdateEntryAsync(WebhookConfigurationCacheEntry entry);
    }
}
