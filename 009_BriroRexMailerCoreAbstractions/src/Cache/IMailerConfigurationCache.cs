/*
 * Declares a per-host cache of mailer settings: entries are loaded in bulk, then read or replaced
 * asynchronously by host id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Mailer.Core.Abstractions.Cache {

    public interface IMailerConfigurationCache {

        void Load(IEnumerable<MailerConfigurationCacheEntry> entries);

        Task<MailerConfigurationCacheEntry> GetEntryAsync(int hostId);

        Task UpdateEntryAsync(MailerConfigurationCacheEntry entry);

    }

}
