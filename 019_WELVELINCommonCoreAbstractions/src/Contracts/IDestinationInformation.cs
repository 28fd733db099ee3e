/*
 * Read-only delivery target: a required DeliveryDestination together with customer, organization
 * location, branch office and warehouse names.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface IDestinationInformation
    {
        DeliveryDestination Destination { get; }

        /// <summary>
        /// CustomerType is nullable here, while Destination always holds a value.
        /// </summary>
        CustomerType? CustomerType { get; }
        string CustomerPersonName { get; }
        string CustomerOrganizationName { get; }
        string CustomerOrganizationLocationName { get; }
        string DestinationBranchOfficeName { get; }
        string DestinationWarehouseName { get; }
    }
}
