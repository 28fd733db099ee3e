/*
 * Byte code telling a general product shipment from a petroleum one.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum ShipmentType : byte
    {
        Product = 0,
        PetroleumProduct = 1
    }
}
