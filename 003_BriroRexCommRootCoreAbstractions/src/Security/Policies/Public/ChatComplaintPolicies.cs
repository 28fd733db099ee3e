/*
 * Defines the public policy group for chat complaints, which exposes only a create policy name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ChatComplaintPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ChatComplaints"); }
        }

        public const string CREATE = "PublicCreateChatComplaints";
    }
}
