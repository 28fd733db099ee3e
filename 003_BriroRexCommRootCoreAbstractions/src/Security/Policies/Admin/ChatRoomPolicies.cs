/*
 * Defines the admin policy group for chat rooms. It has the full create, read, update and delete
 * set plus a separate select policy name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class ChatRoomPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageChatRooms";

        public const string CREATE = "CreateChatRooms";

        public const string READ = "ReadChatRooms";

        public const string UPDATE = "UpdateChatRooms";

        public const string DELETE = "DeleteChatRooms";

        /// <summary>
        /// SELECT is distinct from READ, so it can be granted without READ.
        /// </summary>
        public const string SELECT = "SelectChatRooms";
    }
}
