/*
 * Topic details with title, content, short description and relative URL.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicGetDetailsRes
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string RelativeUrl { get; set; }

        public string ShortDescription { get; set; }
    }
}
