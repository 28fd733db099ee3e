/*
 * Default is 1, so a zero value means Blank, not Default.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum NotificationLayout : byte
    {
        Blank = 0,
        Default = 1
    }
}
