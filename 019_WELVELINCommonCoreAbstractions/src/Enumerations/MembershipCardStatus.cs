/*
 * Membership card states numbered 0 to 5, with Inactive as the zero default.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum MembershipCardStatus
    {
        Inactive = 0,
        Activated = 1,
        Registered = 2,
        Blocked = 3,
        Archived = 4,
        Online = 5
    }
}
