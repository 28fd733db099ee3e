/*
 * Byte code telling internally owned vehicles from carrier-owned ones.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum TransportVehicleOwnershipType : byte
    {
        Internal = 0,
        Carrier = 1
    }
}
