/*
 * Holds maximum lengths for a forum topic's title, short description and content.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class ForumTopicConstraints
    {
        public const int MaxTitleLength = 200;
        public const int MaxShortDescriptionLength = 120;
        public const int MaxContentLength = 4000;
    }
}
