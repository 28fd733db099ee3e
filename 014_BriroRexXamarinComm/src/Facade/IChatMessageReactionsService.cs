using System.Collections.Generic;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ChatMessageReaction;

namespace BriroRex.Xamarin.Comm.Facade
{
    /// <summary>
    /// Reactions are set through one upsert call, so a repeat reaction updates rather than
    /// duplicates; the reply lists the resulting reactions.
    /// </summary>
    public interface IChatMessageReactionsService
    {
        /**
        * "ChatMessageReaction.Upsert" Web API Method Wrapper.
        * The method adds or updates the "Reaction" for the chat message.
        */
        Task<IEnumerable<ChatMessageReactionUpsertResItem>> UpsertAsync(ChatMessageReactionUpsertReq req);
    }
}
