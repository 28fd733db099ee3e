/*
 * Sets claim type name length bounds: at least 3 and at most 128.
 */
namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class ClaimTypeConstraints
    {
        public const int MinNameLength = 3;
        public const int MaxNameLength = 128;
    }
}
