// Stand-in for Plugin.FirebasePushNotification.CrossFirebasePushNotification (Plugin.FirebasePushNotification package).
namespace Plugin.FirebasePushNotification
{
    /// <summary>
    /// The push notification service of the device.
    /// </summary>
    public static class CrossFirebasePushNotification
    {
        private static readonly IFirebasePushNotification _current = new FirebasePushNotificationManager();

        /// <summary>The one instance; a <see cref="FirebasePushNotificationManager"/>.</summary>
        public static IFirebasePushNotification Current => _current;
    }
}
