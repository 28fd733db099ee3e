/*
 * Response carrying the Id of the newly created forum topic.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicCreateRes
    {
        public int Id { get; set; }
    }
}
