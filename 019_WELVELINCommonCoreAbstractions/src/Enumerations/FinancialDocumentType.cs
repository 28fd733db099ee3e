/*
 * Byte code for one of four financial document kinds, numbered 0 to 3.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum FinancialDocumentType : byte
    {
        PurchaseOrder = 0,
        SalesOrder = 1,
        DeliveryOrder = 2,
        DispatchNote = 3
    }
}
