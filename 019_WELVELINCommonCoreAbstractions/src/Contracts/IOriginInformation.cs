/*
 * Read-only shipping source: a required ShippingOrigin with warehouse, branch office, supplier and
 * supplier location names.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface IOriginInformation
    {
        ShippingOrigin Origin { get; }
        string OriginWarehouseName { get; }
        string OriginBranchOfficeName { get; }
        string SupplierName { get; }
        string SupplierLocationName { get; }
    }
}
