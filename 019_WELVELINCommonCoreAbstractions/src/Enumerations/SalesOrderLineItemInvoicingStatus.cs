/*
 * Byte invoicing stages 0 to 2 for a line item, with Canceled at 99.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum SalesOrderLineItemInvoicingStatus : byte
    {
        PendingDelivery = 0,
        PendingInvoicing = 1,
        Invoiced = 2,
        Canceled = 99
    }
}
