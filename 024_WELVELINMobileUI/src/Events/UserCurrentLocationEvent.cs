using Prism.Events;
using WELVELIN.Mobile.UI.Models.Events;

namespace WELVELIN.Mobile.UI.Events
{
    /// <summary>
    /// Carries the device position from the branch office view model to the map view.
    /// </summary>
    public class UserCurrentLocationEvent : PubSubEvent<UserLocation>
    {
    }
}
