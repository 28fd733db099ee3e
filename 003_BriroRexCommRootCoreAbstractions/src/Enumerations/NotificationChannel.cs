using System;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Channels combine by bitwise OR, for example Email | Sms is 5.
    /// </summary>
    [Flags]
    public enum NotificationChannel
    {
        Email = 1,

        PushNotification = 2,

        Sms = 4,

        AppInbox = 8
    }
}
