/*
 * Marks a notification source as Manual (0) or Automatic (1).
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum NotificationSource : byte
    {
        Manual = 0,
        Automatic = 1
    }
}
