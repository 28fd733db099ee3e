/*
 * Caps a customs clearance location name at 100 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class CustomsClearanceLocationConstraints
    {
        public const int MaxNameLength = 100;
    }
}
