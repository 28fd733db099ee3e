// Stand-in for Plugin.FirebasePushNotification.FirebasePushNotificationDataEventArgs (Plugin.FirebasePushNotification package).
using System;
using System.Collections.Generic;

namespace Plugin.FirebasePushNotification
{
    /// <summary>
    /// The data of a notification that arrived.
    /// </summary>
    public class FirebasePushNotificationDataEventArgs : EventArgs
    {
        public FirebasePushNotificationDataEventArgs(IDictionary<string, object> data)
        {
            Data = data;
        }

        /// <summary>The notification's data.</summary>
        public IDictionary<string, object> Data { get; }
    }
}
