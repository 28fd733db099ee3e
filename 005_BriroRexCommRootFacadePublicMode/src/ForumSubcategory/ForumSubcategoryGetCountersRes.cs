/*
 * Subcategory counters: totals and new counts for topics, discussions and comments, plus
 * preformatted last-comment text.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ForumSubcategory
{
    public class ForumSubcategoryGetCountersRes
    {
        public int TopicsCount { get; set; }

        public int NewTopicsCount { get; set; }

        public int DiscussionsCount { get; set; }

        public int NewDiscussionsCount { get; set; }

        public int CommentsCount { get; set; }

        public int NewCommentsCount { get; set; }

        public string LastCommentFormatted { get; set; }
    }
}
