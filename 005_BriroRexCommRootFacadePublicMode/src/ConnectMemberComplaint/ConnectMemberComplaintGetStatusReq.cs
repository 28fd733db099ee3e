/*
 * Request for a complaint status, looked up by an optional comment id or topic id.
 */
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintGetStatusReq
    {
        public int? CommentId { get; set; }

        public int? TopicId { get; set; }
    }
}
