/*
 * Line item delivery progress: None, Partially or Fully, with Canceled set apart at 99.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum SalesOrderLineItemDeliveryStatus
    {
        None = 0,
        Partially = 1,
        Fully = 2,
        Canceled = 99
    }
}
