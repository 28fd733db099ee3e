/*
 * Request loading a member complaint by Id for editing.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintGetUpdateReq
    {
        public int Id { get; set; }
    }
}
