/*
 * Byte-backed SMS origins numbered from 0: Notification, Triggered, Manual.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum SmsMessageOriginType : byte
    {
        Notification,
        Triggered,
        Manual
    }
}
