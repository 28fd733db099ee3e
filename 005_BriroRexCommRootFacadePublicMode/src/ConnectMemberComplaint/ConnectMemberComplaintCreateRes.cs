/*
 * Response carrying the Id assigned to a newly submitted member complaint.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintCreateRes
    {
        public int Id { get; set; }
    }
}
