/*
 * Holds the maximum length of an answer's text, 2000 characters.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class AnswerConstraints
    {
        public const int MaxTextLength = 2000;
    }
}
