/*
 * Byte code for where a shipment starts: warehouse, branch office or supplier.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum ShippingOrigin : byte
    {
        Warehouse = 0,
        BranchOffice = 1,
        Supplier = 2
    }
}
