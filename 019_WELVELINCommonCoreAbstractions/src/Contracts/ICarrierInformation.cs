/*
 * Read-only carrier details: the transport vehicle ownership type and the carrier name.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface ICarrierInformation
    {
        public TransportVehicleOwnershipType TransportVehicleOwnershipType { get; }
        public string CarrierName { get; }
    }
}
