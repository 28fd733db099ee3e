namespace BriroRex.Sys.Core.Abstractions.Cache
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Cache for language packs.
    /// </summary>
    public interface ILanguagePackCache
    {
        /// <summary>
        /// Tries to find a specific language pack entry.
        /// </summary>
        /// <param name="id">Language pack row identifier.</param>
        /// <returns>Language pack entry.</returns>
        Task<LanguagePackCacheEntry> GetByIdAsync(int id);

        /// <summary>
        /// Tries to find a specific language pack entry.
        /// </summary>
        /// <param name="ietfTag">Culture IETF tag.</param>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>Language pack entry.</returns>
        Task<LanguagePackCacheEntry> GetByIetfTagAsync(string ietfTag, int hostId);

        /// <summary>
        /// Tries to find a specific language pack entry.
        /// </summary>
        /// <param name="ietfTag">Culture IETF tag.</param>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>Language pack entry.</returns>
        Task<LanguagePackCacheEntry> GetPublicByIetfTagAsync(string ietfTag, int hostId);

        /// <summary>
        /// Tries to find a specific language pack entry.
        /// </summary>
        /// <param name="ietfTag">Culture IETF tag.</param>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>Language pack entry.</returns>
        Task<LanguagePackCacheEntry> GetEnabledByIetfTagAsync(string ietfTag, int hostId);

        /// <summary>
        /// Tries to find a specific language pack entry if exists.
        /// </summary>
        /// <param name="ietfTag">Culture IETF tag.</param>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>Language pack entry.</returns>
        Task<LanguagePackCacheEntry> TryGetByIetfTagAsync(string ietfTag, int hostId);

        /// <summary>
        /// Tries to find a specific language pack entry if exists.
        /// </summary>
        /// <param name="ietfTag">Culture IETF tag.</param>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>Language pack entry.</returns>
        Task<LanguagePackCacheEntry> TryGetPublicByIetfTagAsync(string ietfTag, int hostId);

        /// <summary>
        /// Tries to find a specific language pack entry if exists.
        /// </summary>
        /// <param name="ietfTag">Culture IETF tag.</param>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>Language pack entry.</returns>
        Task<LanguagePackCacheEntry> TryGetEnabledByIetfTagAsync(string ietfTag, int hostId);

        /// <summary>
        /// Gets the host default language pack entry.
        /// </summary>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>Language pack entry.</returns>
        Task<LanguagePackCacheEntry> GetDefaultAsync(int hostId);

        /// <summary>
        /// Gets the host current language pack entry.
        /// </summary>
        /// <param name="hostId">Host identifier.</param>
        Task<LanguagePackCacheEntry> GetCurrentAsync(int hostId);

        /// <summary>
        /// Gets all language pack entries for a specific host.
        /// </summary>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>The collection of language pack entries.</returns>
        Task<IEnumerable<LanguagePackCacheEntry>> GetAllAsync(int hostId);

        /// <summary>
        /// Gets public language pack entries for a specific host.
        /// </summary>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>The collection of language pack entries.</returns>
        Task<IEnumerable<LanguagePackCacheEntry>> GetPublicAsync(int hostId);

        /// <summary>
        /// Gets enabled language pack entries for a specific host.
        /// </summary>
        /// <param name="hostId">Host identifier.</param>
        /// <returns>The collection of language pack entries.</returns>
        Task<IEnumerable<LanguagePackCacheEntry>> GetEnabledAsync(int hostId);

        /// <summary>
        /// Adds a new language pack entry to the cache client.
        /// </summary>
        /// <param name="entry">Language pack entry.</param>
        Task AddEntryAsync(LanguagePackCacheEntry entry);

        /// <summary>
        /// Updates a language pack entry in the cache client by its unique row identifier.
        /// </summary>
        /// <param name="entry">Language pack entry.</param>
        Task UpdateEntryAsync(LanguagePackCacheEntry entry);

        /// <summary>
        /// Removes a language pack entry from the cache client by its unique row identifier.
        /// </summary>
        /// <param name="id">Language pack row identifier.</param>
        Task RemoveEntryAsync(int id);

        /// <summary>
        /// Loads the collection of language pack entries to the cache.
        /// </summary>
        /// <param name="entries">Language pack entries.</param>
        void Load(IEnumerable<LanguagePackCacheEntry> entries);
    }
}
