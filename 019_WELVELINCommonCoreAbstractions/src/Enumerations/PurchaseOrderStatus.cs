/*
 * Byte purchase order state with only 1 and 99 named, so 0 is not a member.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum PurchaseOrderStatus : byte
    {
        Completed = 1,
        Canceled = 99
    }
}
