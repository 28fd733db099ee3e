/*
 * Supplies every SMS settings entry, in the shape ISmsConfigurationCache.Load takes.
 */
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    public interface ISmsConfigurationCacheEntryProvider
    {
        IEnumerable<SmsConfigurationCacheEntry> GetAll();
    }
}
