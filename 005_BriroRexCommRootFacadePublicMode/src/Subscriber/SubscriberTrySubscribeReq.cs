/*
 * Carries the IdentityId of the identity to try subscribing.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Subscriber
{
    public class SubscriberTrySubscribeReq
    {
        public int IdentityId { get; set; }
    }
}
