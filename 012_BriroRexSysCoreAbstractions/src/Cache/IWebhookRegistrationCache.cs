namespace BriroRex.Sys.Core.Abstractions.Cache
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Represents webhook registration cache client.
    /// </summary>
    public interface IWebhookRegistrationCache
    {
        /// <summary>
        /// Loads the collection of webhook registration entries to the cache.
        /// </summary>
        /// <param name="entries">Webhook registration entries.</param>
        void Load(IEnumerable<WebhookRegistrationCacheEntry> entries);

        /// <summary>
        /// Returns a <see cref="WebhookRegistrationCacheEntry"/> entry.
        /// </summary>
        /// <param name="id">Webhook registration identifier.</param>
        /// <returns>Webhook registration entry.</returns>
        Task<WebhookRegistrationCacheEntry> GetEntryAsync(int id);

        /// <summary>
        /// Returns a collection of <see cref="WebhookRegistrationCacheEntry"/> entries by host identifier.
        /// </summary>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>Webhook registration entry.</returns>
        Task<IEnumerable<WebhookRegistrationCacheEntry>> GetEntriesAsync(int hostId);

        /// <summary>
        /// Updates a <see cref="WebhookRegistrationCacheEntry"/> entry in the cache.
        /// </summary>
        /// <param name="entry">Cache entry.</param>
        Task UpdateEntryAsync(WebhookRegistrationCacheEntry entry);

        /// <summary>
        /// Adds a <see cref="WebhookRegistrationCacheEntry"/> entry in the cache.
        /// </summary>
        /// <param name="entry">Cache entry.</param>
        Task AddEntryAsync(WebhookRegistrationCacheEntry entry);

        /// <summary>
        /// Removes a <see cref="WebhookRegistrationCacheEntry"/> entry from the cache.
        /// </summary>
        /// <param name="id">Webhook registration identifier.</param>
        Task RemoveEntryAsync(int id);
    }
}
