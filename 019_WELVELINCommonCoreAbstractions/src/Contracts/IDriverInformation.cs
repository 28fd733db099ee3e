/*
 * Read-only driver data: whether the vehicle is Internal or Carrier owned, with separate internal
 * and external driver names.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface IDriverInformation
    {
        TransportVehicleOwnershipType TransportVehicleOwnershipType { get; }
        string InternalDriverName { get; }
        string ExternalDriverName { get; }
    }
}
