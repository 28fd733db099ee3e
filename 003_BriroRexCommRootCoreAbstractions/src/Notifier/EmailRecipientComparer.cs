/*
 * Deduplicates notification recipients by email address, using ordinal, case-sensitive string
 * equality.
 */
using System;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Core.Abstractions.Notifier
{
    public class EmailRecipientComparer : IEqualityComparer<INotificationRecipient>
    {
        public bool Equals(INotificationRecipient x, INotificationRecipient y)
        {
            // A blank or whitespace address never matches any address, including another blank
            // one, so every recipient without email survives a Distinct pass.
            if (String.IsNullOrWhiteSpace(x.EmailAddress) || String.IsNullOrWhiteSpace(y.EmailAddress))
            {
                return false;
            }

            return x.EmailAddress == y.EmailAddress;
        }

        public int GetHashCode(INotificationRecipient obj)
        {
            // A null address hashes to 0 instead of throwing.
            return obj.EmailAddress?.GetHashCode() ?? 0;
        }
    }
}
