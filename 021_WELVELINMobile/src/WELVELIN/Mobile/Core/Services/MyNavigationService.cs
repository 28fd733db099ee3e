/*
 * Holds that state in plain auto-properties, starting with no notification id and the running flag
 * false.
 */
namespace WELVELIN.Mobile.WELVELIN.Mobile.Core.Services
{
    public class MyNavigationService : IMyNavigationService
    {
        public int? PushNotificationId { get; set; } = null;
        public bool IsAppRunning { get; set; } = false;

    }
}
