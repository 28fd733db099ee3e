/*
 * Defines the public policy group for chat channels, which exposes only a read policy name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ChatChannelPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ChatChannels"); }
        }

        public const string READ = "PublicReadChatChannels";
    }
}
