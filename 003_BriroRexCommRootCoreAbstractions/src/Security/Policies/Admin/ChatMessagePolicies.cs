/*
 * Defines the admin policy group for chat messages, with create, read and delete policy names but
 * no update.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class ChatMessagePolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageChatMessages";

        public const string CREATE = "CreateChatMessages";

        public const string READ = "ReadChatMessages";

        public const string DELETE = "DeleteChatMessages";
    }
}
