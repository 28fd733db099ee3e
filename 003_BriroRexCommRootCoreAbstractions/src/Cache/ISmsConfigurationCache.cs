/*
 * Declares the SMS settings cache: loaded with a set of entries, read by host id alone, and
 * updated one entry at a time.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    public interface ISmsConfigurationCache
    {
        void Load(IEnumerable<SmsConfigurationCacheEntry> entries);
        Task<SmsConfigurationCacheEntry> GetEntryAsync(int hostId);
        Task UpdateEntryAsync(SmsConfigurationCacheEntry entry);
    }
}
