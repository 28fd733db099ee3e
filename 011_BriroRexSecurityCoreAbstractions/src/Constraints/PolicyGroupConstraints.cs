/*
 * Sets policy group limits of 128 for an identifier, 32 for an area and 64 for a source; "Admin"
 * (5) and "Security" (8) fit these limits.
 */
namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class PolicyGroupConstraints
    {
        public const int MaxIdentifierLength = 128;
        public const int MaxAreaLength = 32;
        public const int MaxSourceLength = 64;
    }
}
