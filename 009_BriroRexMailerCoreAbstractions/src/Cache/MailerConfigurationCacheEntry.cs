/*
 * Holds one host's cached mailer settings, keyed by host id: sender display name, sender address
 * and a default signature given as localized texts.
 */
using BriroRex.Core.Abstractions.Localization;
using System.Collections.Generic;

namespace BriroRex.Mailer.Core.Abstractions.Cache {

    public class MailerConfigurationCacheEntry {

        public int HostId { get; set; }

        public string SenderDisplayName { get; set; }

        public string SenderEmailAddress { get; set; }

        public IEnumerable<LocalizedText> DefaultSignature { get; set; }

    }

}
