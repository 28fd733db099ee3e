/*
 * Defines the public policy group for chat room invitations, with read, create and update policy
 * names.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ChatRoomInvitationPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ChatRoomInvitations"); }
        }

        public const string READ = "PublicReadChatRoomInvitations";
        public const string CREATE = "PublicCreateChatRoomInvitations";
        /// <summary>
        /// The group has no DELETE constant; only these three names belong to it.
        /// </summary>
        public const string UPDATE = "PublicUpdateChatRoomInvitations";
    }
}
