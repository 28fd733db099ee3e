/*
 * A cache contract that is filled in bulk by Load, then read and updated per entry, keyed by host
 * id and an optional reference id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Cms.Core.Abstractions.Cache
{
    public interface ICmsConfigurationCache
    {
        void Load(IEnumerable<CmsConfigurationCacheEntry> entries);
        Task<CmsConfigurationCacheEntry> GetEntryAsync(int hostId, int? referenceId);
        Task UpdateEntryAsync(CmsConfigurationCacheEntry entry);
    }
}
