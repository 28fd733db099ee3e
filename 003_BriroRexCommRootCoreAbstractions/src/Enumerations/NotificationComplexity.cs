/*
 * Two notification complexity levels, Basic as 0 and Advanced as 1.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum NotificationComplexity
    {
        Basic = 0,
        Advanced = 1
    }
}
