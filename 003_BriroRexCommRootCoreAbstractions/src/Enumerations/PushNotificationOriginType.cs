/*
 * Byte-backed push origins numbered from 0: Notification, Triggered, Manual.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum PushNotificationOriginType : byte
    {
        Notification,
        Triggered,
        Manual
    }
}
