namespace BriroRex.Sys.Core.Abstractions.Cache
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a module that provides a collection of cache entries.
    /// </summary>
    public interface IWebhookConfigurationCacheEntryProvider
    {
        /// <summary>
        /// Getts the collection of webhook configuration cache entries.
        /// </summary>
        /// <returns>
        /// A collection of webhook configuration cache entries.
        /// </returns>
        IEnumerable<WebhookConfigurationCacheEntry> GetAll();
    }
}
