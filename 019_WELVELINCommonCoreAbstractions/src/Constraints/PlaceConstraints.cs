/*
 * A place name must be between 3 and 40 characters long.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class PlaceConstraints
    {
        public const int MinNameLength = 3;
        public const int MaxNameLength = 40;
    }
}
