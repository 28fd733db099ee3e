/*
 * Byte vehicle kind numbered 0 to 3, from Truck to Semitrailer.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum TransportVehicleType : byte
    {
        Truck = 0,
        TowTruck = 1,
        Trailer = 2,
        Semitrailer = 3,
    }
}
