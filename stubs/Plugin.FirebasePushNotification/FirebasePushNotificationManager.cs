// Stand-in for Plugin.FirebasePushNotification.FirebasePushNotificationManager (Plugin.FirebasePushNotification
// package): the device's token is made once, at the first GetTokenAsync; RefreshToken gives the device a new one, as
// FCM does from time to time.
// The host's way to deliver a tapped notification: ((FirebasePushNotificationManager)CrossFirebasePushNotification.Current)
// .OpenNotification(data) raises OnNotificationReceived, then OnNotificationOpened with the data, as the device does
// when a notification arrives and the user taps it. Call it on the UI thread.
// A tap that starts the app comes in the activity's launch intent, which ProcessIntent hands on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Plugin.FirebasePushNotification
{
    /// <summary>
    /// The push notification service of this device.
    /// </summary>
    public class FirebasePushNotificationManager : IFirebasePushNotification
    {
        public event FirebasePushNotificationTokenEventHandler OnTokenRefresh;

        public event FirebasePushNotificationDataEventHandler OnNotificationReceived;

        public event FirebasePushNotificationResponseEventHandler OnNotificationOpened;

        public string Token { get; private set; }

        /// <summary>
        /// Gives the device's token; the first call makes it and tells <see cref="OnTokenRefresh"/>.
        /// </summary>
        public Task<string> GetTokenAsync()
        {
            if (Token == null)
            {
                RefreshToken();
            }

            return Task.FromResult(Token);
        }

        /// <summary>
        /// Gives the device a new token and tells <see cref="OnTokenRefresh"/>, as FCM does when it renews one.
        /// </summary>
        public void RefreshToken()
        {
            Token = "device-" + Guid.NewGuid().ToString("N");
            OnTokenRefresh?.Invoke(this, new FirebasePushNotificationTokenEventArgs(Token));
        }

        /// <summary>
        /// The activity's intent: when it carries a tapped notification's data (its extras), raises
        /// <see cref="OnNotificationOpened"/> with them.
        /// </summary>
        public static void ProcessIntent(Activity activity, Intent intent)
        {
            var extras = intent?.Extras;
            if (extras != null)
            {
                var data = extras.KeySet().ToDictionary(key => key, key => (object)extras.GetString(key));
                var manager = (FirebasePushNotificationManager)CrossFirebasePushNotification.Current;
                manager.OnNotificationOpened?.Invoke(manager, new FirebasePushNotificationResponseEventArgs(data));
            }
        }

        /// <summary>
        /// The host's delivery of a notification with its data that the user then taps.
        /// </summary>
        public void OpenNotification(IDictionary<string, object> data)
        {
            OnNotificationReceived?.Invoke(this, new FirebasePushNotificationDataEventArgs(data));
            OnNotificationOpened?.Invoke(this, new FirebasePushNotificationResponseEventArgs(data));
        }
    }
}
