/*
 * Caps a vehicle license plate number and garage number at 10 characters each.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class TransportVehicleConstraints
    {
        public const int MaxLicensePlateNumberLength = 10;
        public const int MaxGarageNumberLength = 10;
    }
}
