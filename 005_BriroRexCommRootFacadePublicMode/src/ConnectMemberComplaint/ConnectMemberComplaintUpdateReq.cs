/*
 * Complaint update request: the inherited Content plus the non-nullable Id of the complaint to
 * change.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintUpdateReq : ConnectMemberComplaintCreateUpdateReq
    {
        public int Id { get; set; }
    }
}
