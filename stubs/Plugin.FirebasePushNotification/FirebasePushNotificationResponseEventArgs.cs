// Stand-in for Plugin.FirebasePushNotification.FirebasePushNotificationResponseEventArgs (Plugin.FirebasePushNotification package).
using System.Collections.Generic;

namespace Plugin.FirebasePushNotification
{
    /// <summary>
    /// The data of a notification the user tapped.
    /// </summary>
    public class FirebasePushNotificationResponseEventArgs : FirebasePushNotificationDataEventArgs
    {
        public FirebasePushNotificationResponseEventArgs(IDictionary<string, object> data)
            : base(data)
        {
        }
    }
}
