using System.Collections.Generic;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ChatMessage;

namespace BriroRex.Xamarin.Comm.Facade
{
    /// <summary>
    /// Chat message reads and creation. The new-messages call takes its own request type but
    /// returns the same item type as the full list, so both can feed one view.
    /// </summary>
    public interface IChatMessagesService
    {
        /**
         * "ChatMessage.GetList" Web API Method Wrapper.
         * The method retrieves the list of chat messages from the Server API.
         */
        Task<IEnumerable<ChatMessageListResItem>> GetListAsync(ChatMessageListReq req);

        /**
         * "ChatMessage.Create" Web API Method Wrapper.
         * The method Creates the Chat Message on the Server API.
         */
        Task<ChatMessageCreateRes> CreateAsync(ChatMessageCreateReq req);

        /**
       * "ChatMessage.GetNewMessages" Web API Method Wrapper.
       * The method retrieves the list of new chat messages from the Server API.
       */
        Task<IEnumerable<ChatMessageListResItem>> GetNewMessagesListAsync(ChatNewMessageListReq req);
    }
}
