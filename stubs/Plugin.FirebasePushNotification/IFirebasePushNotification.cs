// Stand-in for Plugin.FirebasePushNotification.IFirebasePushNotification (Plugin.FirebasePushNotification package).
using System.Threading.Tasks;

namespace Plugin.FirebasePushNotification
{
    /// <summary>
    /// The device's push token and the notifications it receives.
    /// </summary>
    public interface IFirebasePushNotification
    {
        /// <summary>Raised when the device gets a new token.</summary>
        event FirebasePushNotificationTokenEventHandler OnTokenRefresh;

        /// <summary>Raised when a notification arrives.</summary>
        event FirebasePushNotificationDataEventHandler OnNotificationReceived;

        /// <summary>Raised when the user taps a notification.</summary>
        event FirebasePushNotificationResponseEventHandler OnNotificationOpened;

        /// <summary>The device's token, once it has one.</summary>
        string Token { get; }

        Task<string> GetTokenAsync();
    }
}
