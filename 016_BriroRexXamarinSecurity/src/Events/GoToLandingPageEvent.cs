/*
 * Prism pub/sub event that carries no payload and is published through the event aggregator.
 */
using Prism.Events;

namespace BriroRex.Xamarin.Security.Events
{
    public class GoToLandingPageEvent : PubSubEvent
    {
    }
}
