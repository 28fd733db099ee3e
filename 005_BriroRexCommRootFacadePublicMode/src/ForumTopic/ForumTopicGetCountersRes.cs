/*
 * Topic counters: discussion and comment totals with their new counts, preformatted last-comment
 * text, and the pinned, new, active and hot flags.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicGetCountersRes
    {
        public int DiscussionsCount { get; set; }

        public int NewDiscussionsCount { get; set; }

        public int CommentsCount { get; set; }

        public int NewCommentsCount { get; set; }

        public string LastCommentFormatted { get; set; }

        public bool IsPinned { get; set; }

        public bool IsNew { get; set; }

        public bool IsActive { get; set; }

        public bool IsHot { get; set; }
    }
}
