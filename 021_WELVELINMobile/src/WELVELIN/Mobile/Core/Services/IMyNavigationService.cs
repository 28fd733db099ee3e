/*
 * Exposes a nullable push-notification id and an app-running flag as settable state.
 */
namespace WELVELIN.Mobile.WELVELIN.Mobile.Core.Services
{
    public interface IMyNavigationService 
    {

        int? PushNotificationId { get; set; }
        bool IsAppRunning { get; set; }
        
    }
}
