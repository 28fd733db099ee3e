/*
 * Defines the admin policy group for chat complaints, with review and read policy names and no
 * create, update or delete.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class ChatComplaintPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageChatComplaints";

        public const string REVIEW = "ReviewChatComplaints";

        public const string READ = "ReadChatComplaints";
    }
}
