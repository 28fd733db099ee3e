/*
 * Kind of failed membership card claim attempt, numbered 0 to 2.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum MembershipCardClaimAttemptType
    {
        IncorrectAuthorizationCodes = 0,
        OwnershipBreach = 1,
        MaximumAttemptsLimitReached = 2,
    }
}
