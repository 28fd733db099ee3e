using Prism.Events;

namespace WELVELIN.Mobile.UI.Events
{
    /// <summary>
    /// Published after a profile save, so every screen re-checks whether the profile is complete.
    /// </summary>
    public class UserProfileUpdatedEvent : PubSubEvent
    {
    }
}
