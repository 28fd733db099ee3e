/*
 * Caps a warehouse name at 200 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class WarehouseConstraints
    {
        public const int MaxNameLength = 200;
    }
}
