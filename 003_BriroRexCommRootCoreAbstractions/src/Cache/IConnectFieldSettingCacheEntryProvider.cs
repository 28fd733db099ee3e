/*
 * Supplies every field setting entry, in the shape IConnectFieldSettingCache.Load takes.
 */
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    public interface IConnectFieldSettingCacheEntryProvider
    {
        IEnumerable<ConnectFieldSettingCacheEntry> GetAll();
    }
}
