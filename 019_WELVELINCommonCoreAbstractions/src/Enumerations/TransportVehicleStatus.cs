/*
 * Byte vehicle state where zero, the default, means Active.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum TransportVehicleStatus : byte
    {
        Active = 0,
        Inactive = 1
    }
}
