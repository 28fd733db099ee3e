/*
 * Caps a transport vehicle model name at 50 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class TransportVehicleModelConstraints
    {
        public const int MaxNameLength = 50;
    }
}
