/*
 * Topic access flags for update and delete. The poster id and the ownership flag are kept out of
 * the JSON.
 */
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicCheckAccessRes
    {
        public bool IsUpdatingAllowed { get; set; }

        public bool IsDeletingAllowed { get; set; }

        [JsonIgnore]
        public int? PostedById { get; set; }

        [JsonIgnore]
        public bool IsOwner { get; set; }
    }
}
