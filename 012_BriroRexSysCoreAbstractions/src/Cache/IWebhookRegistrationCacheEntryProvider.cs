namespace BriroRex.Sys.Core.Abstractions.Cache
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a module that provides a collection of cache entries.
    /// </summary>
    public interface IWebhookRegistrationCacheEntryProvider
    {
        /// <summary>
        /// Gets the collection of webhook registration cache entries.
        /// </summary>
        /// <returns>
        /// A collection of webhook registration cache entries.
        /// </returns>
        IEnumerable<WebhookRegistrationCacheEntry> GetAll();
    }
}
