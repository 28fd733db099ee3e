/*
 * Supplies every chat settings entry, in the shape IChatConfigurationCache.Load takes.
 */
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    public interface IChatConfigurationCacheEntryProvider
    {
        IEnumerable<ChatConfigurationCacheEntry> GetAll();
    }
}
