/*
 * Caps a measurement unit name at 50 characters and its symbol at 5.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class MeasurementUnitConstraints
    {
        public const int MaxNameLength = 50;
        public const int MaxSymbolLength = 5;
    }
}
