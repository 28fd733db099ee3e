/*
 * Caps a transport vehicle brand name at 100 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class TransportVehicleBrandConstraints
    {
        public const int MaxNameLength = 100;
    }
}
