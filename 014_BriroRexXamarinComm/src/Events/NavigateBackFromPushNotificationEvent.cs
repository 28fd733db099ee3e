using Prism.Events;

namespace BriroRex.Xamarin.Comm.Events
{
    /// <summary>
    /// Used for navigating Back from a push notification's details
    /// </summary>
    public class NavigateBackFromPushNotificationEvent : PubSubEvent
    {
    }
}
