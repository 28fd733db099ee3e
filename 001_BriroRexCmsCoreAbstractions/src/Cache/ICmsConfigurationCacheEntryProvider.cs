/*
 * Supplies all configuration entries at once, in the same form that ICmsConfigurationCache.Load
 * accepts.
 */
using System.Collections.Generic;

namespace BriroRex.Cms.Core.Abstractions.Cache
{
    public interface ICmsConfigurationCacheEntryProvider
    {
        IEnumerable<CmsConfigurationCacheEntry> GetAll();
    }
}
