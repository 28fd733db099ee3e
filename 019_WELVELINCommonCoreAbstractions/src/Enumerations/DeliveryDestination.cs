/*
 * Byte code for where a delivery goes: warehouse, branch office or customer.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum DeliveryDestination : byte
    {
        Warehouse = 0,
        BranchOffice = 1,
        Customer = 2
    }
}
