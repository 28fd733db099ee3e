/*
 * Source contract whose GetAll yields entity type entries of the type that IEntityTypeCache.Load
 * accepts.
 */
using System.Collections.Generic;

namespace BriroRex.Security.Core.Abstractions.Cache
{
    public interface IEntityTypeCacheEntryProvider
    {
        IEnumerable<EntityTypeCacheEntry> GetAll();
    }
}
