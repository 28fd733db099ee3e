/*
 * Defines the public policy group for chat rooms, which exposes only a create policy name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ChatRoomPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ChatRooms"); }
        }

        public const string CREATE = "PublicCreateChatRooms";
    }
}
