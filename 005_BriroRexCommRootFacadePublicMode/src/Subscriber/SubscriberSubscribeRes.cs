/*
 * Returns the subscription Id and whether a new one was created.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Subscriber
{
    public class SubscriberSubscribeRes
    {
        public int Id { get; set; }
        public bool IsCreated { get; set; }
    }
}
