/*
 * Byte delivery state, Scheduled 1 or Unloaded 2; zero matches no member.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum DeliveryStatus : byte
    {
        Scheduled = 1,
        Unloaded = 2
    }
}
