/*
 * Template names for sales order, purchase order and delivery order financial documents.
 */
namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class FinancialDocumentTemplate
    {
        public const string SalesOrder = "SalesOrder";
        public const string PurchaseOrder = "PurchaseOrder";
        public const string DeliveryOrder = "DeliveryOrder";
    }
}
