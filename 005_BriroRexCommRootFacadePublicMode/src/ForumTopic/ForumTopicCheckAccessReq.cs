/*
 * Request carrying the Id of the forum topic to check access for.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicCheckAccessReq
    {
        public int Id { get; set; }
    }
}
