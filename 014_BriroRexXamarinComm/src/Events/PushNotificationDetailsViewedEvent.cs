/*
 * Prism event without a payload; publishing it only notifies subscribers.
 */
using Prism.Events;

namespace BriroRex.Xamarin.Comm.Events
{
    public class PushNotificationDetailsViewedEvent : PubSubEvent
    {

    }
}
