/*
 * Byte gift states numbered 0 to 4, from Unopened to Canceled.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum GiftStatus : byte
    {
        Unopened = 0,
        Opened = 1,
        Claimed = 2,
        Expired = 3,
        Canceled = 4
    }
}
