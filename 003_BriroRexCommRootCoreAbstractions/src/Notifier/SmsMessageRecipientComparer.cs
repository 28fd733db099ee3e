/*
 * Deduplicates notification recipients by phone number using exact ordinal string equality, so the
 * same number written in two formats counts as two numbers.
 */
using BriroRex.Comm.Root.Core.Abstractions.SmsMessage;
using System;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Core.Abstractions.Notifier
{
    public class SmsMessageRecipientComparer : IEqualityComparer<INotificationRecipient>
    {
        public bool Equals(INotificationRecipient x, INotificationRecipient y)
        {
            // A blank number never matches, even another blank one, so every recipient without a
            // phone number stays separate after deduplication.
            if (String.IsNullOrWhiteSpace(x.PhoneNumber) || String.IsNullOrWhiteSpace(y.PhoneNumber))
            {
                return false;
            }

            return x.PhoneNumber == y.PhoneNumber;
        }

        public int GetHashCode(INotificationRecipient obj)
        {
            // A null phone number hashes to 0 instead of throwing.
            return obj.PhoneNumber?.GetHashCode() ?? 0;
        }
    }
}
