/*
 * Declares the push notifier settings cache, loaded with a set of entries and read either by entry
 * Id or by host and client app.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    public interface IPushNotifierConfigurationCache
    {
        void Load(IEnumerable<PushNotifierConfigurationCacheEntry> entries);
        Task<PushNotifierConfigurationCacheEntry> GetEntryAsync(int id);
        /// <summary>
        /// Resolves by the HostId and ClientAppId pair rather than by the entry's own Id.
        /// </summary>
        Task<PushNotifierConfigurationCacheEntry> ResolveEntryAsync(int hostId, int clientAppId);
        Task UpdateEntryAsync(PushNotifierConfigurationCacheEntry entry);
    }
}
