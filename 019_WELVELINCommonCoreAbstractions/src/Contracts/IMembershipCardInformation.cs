/*
 * Read-only membership card view: serial and virtual card numbers, with required statuses for card
 * state, usage and profile completion.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface IMembershipCardInformation
    {
        string MembershipCardSerialNumber { get; }
        string VirtualCardNumber { get; }
        MembershipCardStatus Status { get; }
        MembershipCardUsageStatus UsageStatus { get; }
        ProfileCompletionStatus CompletionStatus { get; }
    }
}
