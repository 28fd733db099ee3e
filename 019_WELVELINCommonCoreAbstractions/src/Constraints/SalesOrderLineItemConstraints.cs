/*
 * Caps a sales order line item invoice number at 20 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class SalesOrderLineItemConstraints
    {
        public const int MaxInvoiceNumberLength = 20;
    }
}
