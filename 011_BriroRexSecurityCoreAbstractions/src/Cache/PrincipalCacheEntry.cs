/*
 * One principal cache item: its string CacheKey and the claims stored under it as ClaimCacheEntry
 * values.
 */
using System.Collections.Generic;

namespace BriroRex.Security.Core.Abstractions.Cache
{
    public class PrincipalCacheEntry
    {
        public string CacheKey { get; set; }
        
        public IEnumerable<ClaimCacheEntry> Claims { get; set; }
    }
}
