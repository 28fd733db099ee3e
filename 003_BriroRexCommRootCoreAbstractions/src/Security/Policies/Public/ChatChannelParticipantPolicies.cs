/*
 * Defines the public policy group for chat channel participants, with read and update policy
 * names.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ChatChannelParticipantPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ChatChannelParticipants"); }
        }

        public const string READ = "PublicReadChatChannelParticipants";
        /// <summary>
        /// There are no create or delete names here, only read and update.
        /// </summary>
        public const string UPDATE = "PublicUpdateChatChannelParticipants";
    }
}
