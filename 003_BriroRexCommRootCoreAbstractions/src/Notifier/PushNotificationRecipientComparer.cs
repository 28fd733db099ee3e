/*
 * Treats two notification recipients as equal when their IdentityId values are equal. It hashes on
 * IdentityId too, so equal recipients share a hash code for Distinct and HashSet.
 */
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Core.Abstractions.Notifier
{
    public class PushNotificationRecipientComparer : IEqualityComparer<INotificationRecipient>
    {
        public bool Equals(INotificationRecipient x, INotificationRecipient y)
        {
            return x.IdentityId == y.IdentityId;
        }

        public int GetHashCode(INotificationRecipient obj)
        {
            return obj.IdentityId.GetHashCode();
        }
    }
}
