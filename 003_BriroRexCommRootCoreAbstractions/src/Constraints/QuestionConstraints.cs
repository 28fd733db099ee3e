/*
 * Sets minimum and maximum lengths of a question's text, 5 to 200.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class QuestionConstraints
    {
        public const int MinTextLength = 5;
        public const int MaxTextLength = 200;
    }
}
