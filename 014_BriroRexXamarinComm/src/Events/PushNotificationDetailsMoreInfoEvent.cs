/*
 * Prism event that carries a PushNotificationDetailsMoreInfoModel payload to its subscribers.
 */
using BriroRex.Xamarin.Comm.Models;
using Prism.Events;

namespace BriroRex.Xamarin.Comm.Events
{
    public class PushNotificationDetailsMoreInfoEvent : PubSubEvent<PushNotificationDetailsMoreInfoModel>
    {
    }
}
