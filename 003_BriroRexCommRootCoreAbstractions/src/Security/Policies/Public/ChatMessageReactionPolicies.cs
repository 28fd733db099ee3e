/*
 * Defines the public policy group for chat message reactions, with a single upsert policy name
 * instead of separate create and update names.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ChatMessageReactionPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ChatMessageReactions"); }
        }

        public const string UPSERT = "PublicUpsertChatMessageReactions";
    }
}
