/*
 * Source contract whose GetAll yields PrincipalCacheEntry items of the type that
 * IPrincipalCache.Load accepts.
 */
using System.Collections.Generic;

namespace BriroRex.Security.Core.Abstractions.Cache
{
    public interface IPrincipalCacheEntryProvider
    {
        IEnumerable<PrincipalCacheEntry> GetAll();
    }
}
