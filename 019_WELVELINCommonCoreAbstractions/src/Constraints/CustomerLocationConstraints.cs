/*
 * Caps a customer location name at 200 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class CustomerLocationConstraints
    {
        public const int MaxNameLength = 200;
    }
}
