namespace BriroRex.Sys.Core.Abstractions.Cache
{
    using global::BriroRex.Core.Abstractions.Caching;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Cache for host names.
    /// </summary>
    public interface IHostCache
    {
        /// <summary>
        /// Loads the collection of host entries to the cache.
        /// </summary>
        /// <param name="hosts">Host entries.</param>
        void Load(IEnumerable<HostCacheEntry> hosts);

        /// <summary>
        /// Returns a collection of host entries placed in the cache.
        /// </summary>
        /// <returns>A collection of host entries.</returns>
        IEnumerable<HostCacheEntry> GetAll();

        /// <summary>
        /// Returns a collection of host entries placed in the cache.
        /// </summary>
        /// <returns>A collection of host entries.</returns>
        Task<IEnumerable<HostCacheEntry>> GetAllAsync();

        /// <summary>
        /// Tries to find a host cache entry by its name and port.
        /// </summary>
        /// <param name="hostName">Host name.</param>
        /// <param name="port">Port value.</param>
        /// <returns>Host entry.</returns>
        Task<HostCacheEntry> GetEntryAsync(string hostName, int? port);

        /// <summary>
        /// Tries to find a host cache entry by its row identifier.
        /// </summary>
        /// <param name="id">Host row identifier.</param>
        /// <returns>Host entry.</returns>
        Task<HostCacheEntry> GetEntryAsync(int id);

        /// <summary>
        /// Tries to find a host cache entry by its identifier.
        /// </summary>
        /// <param name="identifier">Host identifier or default host indicator.</param>
        /// <returns>Host entry.</returns>
        Task<HostCacheEntry> GetEntryAsync(string identifier);

        /// <summary>
        /// Updates host entry in the cache.
        /// </summary>
        /// <param name="entry">Cache entry.</param>
        Task UpdateEntryAsync(HostCacheEntry entry);
    }
}
