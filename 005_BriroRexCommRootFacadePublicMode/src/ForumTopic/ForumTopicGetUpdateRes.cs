/*
 * Topic data for an edit form, including the parent subcategory id and its relative URL.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicGetUpdateRes
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public string ShortDescription { get; set; }

        public string Content { get; set; }

        public string SubcategoryRelativeUrl { get; set; }

        public int SubcategoryId { get; set; }
    }
}
