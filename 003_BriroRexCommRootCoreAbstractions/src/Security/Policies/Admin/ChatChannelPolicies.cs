/*
 * Defines the admin policy group for chat channels, with policy names for reading and joining
 * channels.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class ChatChannelPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageChatChannels";

        public const string READ = "ReadChatChannels";

        public const string JOIN = "JoinChatChannels";
    }
}
