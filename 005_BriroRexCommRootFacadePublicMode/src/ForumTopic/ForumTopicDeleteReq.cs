/*
 * Request deleting a forum topic by its non-nullable Id.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicDeleteReq
    {
        public int Id { get; set; }
    }
}
