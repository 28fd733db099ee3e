/*
 * Request deleting a member complaint by Id. The Id is non-nullable, so an omitted value binds as
 * 0.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintDeleteReq
    {
        public int Id { get; set; }
    }
}
