/*
 * Read-only shipment naming: product name, petroleum product name and an optional ShipmentType.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface IShipmentInformation
    {
        string ProductName { get; }
        string PetroleumProductName { get; }
        ShipmentType? ShipmentType { get; }
    }
}
