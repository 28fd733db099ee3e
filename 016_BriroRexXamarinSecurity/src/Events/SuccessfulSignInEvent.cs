/*
 * Payload-free Prism pub/sub event that subscribers react to through the event aggregator.
 */
using Prism.Events;

namespace BriroRex.Xamarin.Security.Events
{
    public class SuccessfulSignInEvent : PubSubEvent
    {
    }
}
