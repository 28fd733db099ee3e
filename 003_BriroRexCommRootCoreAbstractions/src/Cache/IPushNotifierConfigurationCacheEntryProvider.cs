/*
 * Supplies every push notifier settings entry for IPushNotifierConfigurationCache.Load to take.
 */
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    public interface IPushNotifierConfigurationCacheEntryProvider
    {
        IEnumerable<PushNotifierConfigurationCacheEntry> GetAll();
    }
}
