/*
 * Caps a supplier location name at 200 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class SupplierLocationConstraints
    {
        public const int MaxNameLength = 200;
    }
}
