/*
 * Response telling, as one boolean, whether a subscription was removed.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AutomaticNotificationSubscription
{
    public class AutomaticNotificationSubscriptionTryRemoveRes
    {
        public bool IsRemoved { get; set; }
    }
}
