/*
 * Shipping state: Scheduled 1, Loaded 2, Canceled 99; zero is not a member.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum ShippingStatus
    {
        Scheduled = 1,
        Loaded = 2,
        Canceled = 99
    }
}
