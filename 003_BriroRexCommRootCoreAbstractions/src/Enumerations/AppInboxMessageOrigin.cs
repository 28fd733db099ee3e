namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Values run Notification = 0, Triggered = 1, Manual = 2 in the same order as
    /// PushNotificationOriginType and SmsMessageOriginType.
    /// </summary>
    public enum AppInboxMessageOrigin : byte
    {
        /// <summary>
        /// 通知。
        /// </summary>
        Notification,

        /// <summary>
        /// トリガー起動。
        /// </summary>
        Triggered,

        /// <summary>
        /// 手動。
        /// </summary>
        Manual
    }
}
