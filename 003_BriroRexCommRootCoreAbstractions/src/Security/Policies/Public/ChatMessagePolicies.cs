/*
 * Defines the public policy group for chat messages, with read and create policy names and no
 * update or delete.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ChatMessagePolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ChatMessages"); }
        }

        public const string READ = "PublicReadChatMessages";
        public const string CREATE = "PublicCreateChatMessages";
    }
}
