/*
 * Checks that each channel's recipient comparer decides duplicates by its own key. DistinctIds
 * runs Distinct over five fixed recipients and maps the survivors back to their array positions,
 * so each expectation lists the indices of first occurrences.
 */
using BriroRex.Comm.Root.Core.Abstractions.Notifier;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// De-duplicating notification recipients per channel.
    /// </summary>
    public class RecipientComparerTests
    {
        private class Recipient : INotificationRecipient
        {
            public Guid? UnsubscribeUid { get; set; }
            public int IdentityId { get; set; }
            public int LocaleId { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string EmailAddress { get; set; }
            public string UserName { get; set; }
            public string PhoneNumber { get; set; }
        }

        /// <summary>
        /// Entries 0 and 1 share identity and phone but differ in email case. Entry 2 reuses entry
        /// 0's email with a blank phone. Entries 3 and 4 share an identity and have null or empty
        /// contact fields.
        /// </summary>
        private static readonly Recipient[] Recipients =
        {
            new Recipient { IdentityId = 1, EmailAddress = "ana@example.org", PhoneNumber = "38761123456" },
            new Recipient { IdentityId = 1, EmailAddress = "Ana@example.org", PhoneNumber = "38761123456" },
            new Recipient { IdentityId = 2, EmailAddress = "ana@example.org", PhoneNumber = " " },
            new Recipient { IdentityId = 3, EmailAddress = null, PhoneNumber = null },
            new Recipient { IdentityId = 3, EmailAddress = "", PhoneNumber = null }
        };

        private static int[] DistinctIds(IEqualityComparer<INotificationRecipient> comparer)
        {
            // Recipient does not override Equals, so IndexOf finds the very instance that Distinct
            // kept.
            return Recipients.Distinct(comparer).Select(r => Array.IndexOf(Recipients, r)).ToArray();
        }

        [Fact]
        public void Comparers_MatchByTheirChannelsKey_AndNeverMergeBlankAddresses()
        {
            Assert.Equal(new[] { 0, 2, 3 }, DistinctIds(new PushNotificationRecipientComparer()));
            Assert.Equal(new[] { 0, 2, 3 }, DistinctIds(new AppInboxMessageRecipientComparer()));
            // Email keeps entry 1, so addresses differing only in case are not merged, while entry
            // 2 merges into entry 0. The null and empty addresses stay apart.
            Assert.Equal(new[] { 0, 1, 3, 4 }, DistinctIds(new EmailRecipientComparer()));
            // Entries 3 and 4 both survive although both phones are null, so missing numbers are
            // never merged.
            Assert.Equal(new[] { 0, 2, 3, 4 }, DistinctIds(new SmsMessageRecipientComparer()));
        }
    }
}
