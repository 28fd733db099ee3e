/*
 * Sets bounds of 2 to 256 on the length of a policy-to-claim-type link's values text.
 */
namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class PolicyClaimTypeLinkConstraints
    {
        public const int MinValuesLength = 2;
        public const int MaxValuesLength = 256;
    }
}
