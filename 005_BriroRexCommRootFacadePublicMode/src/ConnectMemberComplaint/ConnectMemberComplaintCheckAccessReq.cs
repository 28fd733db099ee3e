/*
 * Request carrying the Id of the member complaint to check access for.
 */
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintCheckAccessReq
    {
        public int Id { get; set; }
    }
}
