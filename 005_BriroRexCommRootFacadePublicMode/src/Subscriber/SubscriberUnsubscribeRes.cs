/*
 * Returns the Id affected by the unsubscribe request.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Subscriber
{
    public class SubscriberUnsubscribeRes
    {
        public int Id { get; set; }
    }
}
