/*
 * Sets minimum and maximum lengths of 10 to 2000 for both an internal message's content and its
 * answer.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class InternalMessageConstraints
    {
        public const int MinContentLength = 10;
        public const int MaxContentLength = 2000;

        public const int MinAnswerLength = 10;
        public const int MaxAnswerLength = 2000;
    }
}
