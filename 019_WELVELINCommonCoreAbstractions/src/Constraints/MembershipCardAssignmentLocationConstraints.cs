/*
 * Caps a membership card assignment location name at 200 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class MembershipCardAssignmentLocationConstraints
    {
        public const int MaxNameLength = 200;
    }
}
