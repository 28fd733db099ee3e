/*
 * Complaint status response. Status is nullable, so the response can carry no status value.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintGetStatusRes
    {
        public int Id { get; set; }

        public ConnectMemberComplaintStatus? Status { get; set; }
    }
}
