/*
 * Byte sales order stages 1 to 4, with Canceled at 99 and no member at 0.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum SalesOrderStatus : byte
    {
        WaitingForDispatch = 1,
        ScheduledForDelivery = 2,
        Delivered = 3,
        Invoiced = 4,
        Canceled = 99
    }
}
