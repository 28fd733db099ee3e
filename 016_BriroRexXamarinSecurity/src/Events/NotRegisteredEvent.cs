/*
 * Prism pub/sub event with no payload; subscribers receive only the fact that it was published.
 */
using Prism.Events;

namespace BriroRex.Xamarin.Security.Events
{
    public class NotRegisteredEvent : PubSubEvent
    {
    }
}
