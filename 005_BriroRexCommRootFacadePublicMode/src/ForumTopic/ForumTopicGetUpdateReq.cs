/*
 * Request loading a forum topic by Id for editing.
 */
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicGetUpdateReq
    {
        public int Id { get; set; }
    }
}
