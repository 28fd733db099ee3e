/*
 * Holds the maximum length of a discussion comment's content.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class DiscussionCommentConstraints
    {
        public const int MaxContentLength = 2000;
    }
}
