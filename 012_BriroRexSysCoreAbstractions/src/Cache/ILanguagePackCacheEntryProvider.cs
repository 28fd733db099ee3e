namespace BriroRex.Sys.Core.Abstractions.Cache
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a module that provides a collection of cache entries.
    /// </summary>
    public interface ILanguagePackCacheEntryProvider
    {
        /// <summary>
        /// Getts the collection of language pack cache entries.
        /// </summary>
        /// <returns>
        /// A collection of language pack cache entries.
        /// </returns>
        IEnumerable<LanguagePackCacheEntry> GetAll();
    }
}
