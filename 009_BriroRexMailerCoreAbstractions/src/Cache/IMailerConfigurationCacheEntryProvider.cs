/*
 * Supplies all mailer configuration entries at once, in the form the cache's bulk Load accepts.
 */
using System.Collections.Generic;

namespace BriroRex.Mailer.Core.Abstractions.Cache {

    public interface IMailerConfigurationCacheEntryProvider {

        IEnumerable<MailerConfigurationCacheEntry> GetAll();

    }

}
