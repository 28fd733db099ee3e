/*
 * Caps a shipping destination name at 100 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class ShippingDestinationConstraints
    {
        public const int MaxNameLength = 100;
    }
}
