/*
 * Request asking whether a subscriber, given by nullable id, is subscribed to the automatic
 * notification type named by an identifier string.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AutomaticNotificationSubscription
{
    public class AutomaticNotificationSubscriptionCheckStatusReq
    {
        public int? SubscriberId { get; set; }

        public string AutomaticNotificationTypeIdentifier { get; set; }
    }
}
