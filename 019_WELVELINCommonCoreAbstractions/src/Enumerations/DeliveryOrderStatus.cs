/*
 * Delivery order state whose codes start at 1, so 0 matches no member.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum DeliveryOrderStatus : byte
    {
        Scheduled = 1,
        Completed = 2,
        Canceled = 99
    }
}
