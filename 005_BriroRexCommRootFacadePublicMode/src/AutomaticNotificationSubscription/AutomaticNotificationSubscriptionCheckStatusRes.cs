/*
 * Response telling whether the subscription exists, as one boolean.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AutomaticNotificationSubscription
{
    public class AutomaticNotificationSubscriptionCheckStatusRes
    {
        public bool IsSubscribed { get; set; }
    }
}
