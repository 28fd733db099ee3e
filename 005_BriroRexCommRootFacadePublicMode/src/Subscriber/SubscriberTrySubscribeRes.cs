/*
 * Returns the Id resulting from the subscribe attempt.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Subscriber
{
    public class SubscriberTrySubscribeRes
    {
        public int Id { get; set; }
    }
}
