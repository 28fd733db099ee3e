/*
 * Entity type cache contract: Load takes entries of the type IEntityTypeCacheEntryProvider.GetAll
 * returns, and reads return all entries or one by name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Security.Core.Abstractions.Cache
{
    public interface IEntityTypeCache
    {
        void Load(IEnumerable<EntityTypeCacheEntry> entries);

        IEnumerable<EntityTypeCacheEntry> GetEntries();

        EntityTypeCacheEntry GetEntry(string name);

        Task<EntityTypeCacheEntry> GetEntryAsync(string name);
    }
}
