/*
 * Length caps for feature proposals; the original title and original description have the same
 * caps as the current ones, 100 and 2000.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class FeatureProposalConstraints
    {
        public const int MaxOriginalTitleLength = 100;
        public const int MaxTitleLength = 100;
        public const int MaxDescriptionLength = 2000;
        public const int MaxOriginalDescriptionLength = 2000;

        public const int MaxDeclineExplanationLength = 1000;
    }
}
