/*
 * Response telling, as one boolean, whether a subscription was created.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AutomaticNotificationSubscription
{
    public class AutomaticNotificationSubscriptionTryCreateRes
    {
        public bool IsCreated { get; set; }
    }
}
