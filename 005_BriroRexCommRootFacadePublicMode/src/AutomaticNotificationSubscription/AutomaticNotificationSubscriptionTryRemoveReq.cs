/*
 * Request to remove a subscriber, given by nullable id, from the automatic notification type named
 * by an identifier string.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AutomaticNotificationSubscription
{
    public class AutomaticNotificationSubscriptionTryRemoveReq
    {
        public int? SubscriberId { get; set; }

        public string AutomaticNotificationTypeIdentifier { get; set; }
    }
}
