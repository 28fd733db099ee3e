// Stand-in for Plugin.FirebasePushNotification.FirebasePushNotificationTokenEventArgs (Plugin.FirebasePushNotification package).
using System;

namespace Plugin.FirebasePushNotification
{
    /// <summary>
    /// The data of a new device token.
    /// </summary>
    public class FirebasePushNotificationTokenEventArgs : EventArgs
    {
        public FirebasePushNotificationTokenEventArgs(string token)
        {
            Token = token;
        }

        /// <summary>The new token.</summary>
        public string Token { get; }
    }
}
