/*
 * Holds the maximum length of an answer choice link's explanation text.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class AnswerChoiceLinkConstraints
    {
        public const int MaxExplanationLength = 1000;
    }
}
