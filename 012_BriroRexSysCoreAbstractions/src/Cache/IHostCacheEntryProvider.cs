namespace BriroRex.Sys.Core.Abstractions.Cache
{
    using BriroRex.Core.Abstractions.Caching;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a module that provides a collection of cache entries.
    /// </summary>
    public interface IHostCacheEntryProvider
    {
        /// <summary>
        /// Gets the collection of host cache entries.
        /// </summary>
        /// <returns>
        /// A collection of host cache entries.
        /// </returns>
        IEnumerable<HostCacheEntry> GetAll();
    }
}
