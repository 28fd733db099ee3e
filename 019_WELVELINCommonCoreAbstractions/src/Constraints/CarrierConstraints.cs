/*
 * Caps a carrier tag at 5 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class CarrierConstraints
    {
        public const int MaxTagLength = 5;
    }
}
