/*
 * Reports the subscription state as a single IsSubscribed flag.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Subscriber
{
    public class SubscriberCheckStatusRes
    {
        public bool IsSubscribed { get; set; }
    }
}
