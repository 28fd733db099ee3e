/*
 * Request to subscribe a subscriber, given by nullable id, to the automatic notification type
 * named by an identifier string.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AutomaticNotificationSubscription
{
    public class AutomaticNotificationSubscriptionTryCreateReq
    {
        public int? SubscriberId { get; set; }

        public string AutomaticNotificationTypeIdentifier { get; set; }
    }
}
