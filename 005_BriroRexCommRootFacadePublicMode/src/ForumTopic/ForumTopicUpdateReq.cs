/*
 * Topic update request: the inherited shared fields plus the non-nullable Id of the topic.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicUpdateReq : ForumTopicCreateUpdateReq
    {
        public int Id { get; set; }
    }
}
