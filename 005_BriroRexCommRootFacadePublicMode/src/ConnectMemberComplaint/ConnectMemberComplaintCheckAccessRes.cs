/*
 * Access-check result for a member complaint. Only the update and delete flags are serialized. The
 * submitter id, submitter flag and status stay server-side through JsonIgnore.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Enumerations;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintCheckAccessRes
    {
        public bool IsUpdatingAllowed { get; set; }

        public bool IsDeletingAllowed { get; set; }

        [JsonIgnore]
        public int SubmittedById { get; set; }

        [JsonIgnore]
        public bool IsSubmitter { get; set; }

        [JsonIgnore]
        public ConnectMemberComplaintStatus Status { get; set; }
    }
}
