/*
 * Complaint creation request that adds optional comment and topic ids to the inherited Content.
 * Nothing here requires either id.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Validator;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintCreateReq : ConnectMemberComplaintCreateUpdateReq
    {
        public int? CommentId { get; set; }

        public int? TopicId { get; set; }
    }
}
