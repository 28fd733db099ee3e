using System.Collections.Generic;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannel;

namespace BriroRex.Xamarin.Comm.Facade
{
    /**
     * Provides methods which allow to interact with the ChatChannels on the Server API.
     */
    public interface IChatChannelsService
    {
        /**
         * "ChatChannel.GetList" Web API Method Wrapper.
         * The method retrieves the list of Chat Channels (Direct, Support, Room) from the Server API.
         */
        Task<IEnumerable<ChatChannelListResItem>> GetListAsync(ChatChannelListReq req);

        /**
         * "ChatChannel.GetDirect" Web API Method Wrapper.
         * The method retrieves the Direct Chat Channel from the Server API.
         */
        Task<ChatChannelGetDirectRes> GetDirectAsync(ChatChannelGetDirectReq req);

        /**
         * "ChatChannel.GetDirectDetails" Web API Method Wrapper.
         * The method retrieves the Direct Chat Channel By Channel Id from the Server API.
         */
        Task<ChatChannelGetDirectDetailsRes> GetDirectDetailsAsync(ChatChannelGetDirectDetailsReq req);

        /**
         * "ChatChannel.GetSupportDetails" Web API Method Wrapper.
         * The method retrieves the Support Chat Channel By Channel Id from the Server API.
         */
        Task<ChatChannelGetSupportDetailsRes> GetSupportDetailsAsync(ChatChannelGetSupportDetailsReq req);

        /**
         * "ChatChannel.GetRoomDetails" Web API Method Wrapper.
         * The method retrieves the Room Chat Channel By Channel Id from the Server API.
         */
        Task<ChatChannelGetRoomDetailsRes> GetRoomDetailsAsync(ChatChannelGetRoomDetailsReq req);

        /**
         * "ChatChannel.GetChatNumberOfUnreadMessages" Web API Method Wrapper.
         * The method retrieves the count of unread messages in the Chat Channels from the Server API.
         */
        Task<ChatUnreadChannelsCountRes> ChatGetUnreadChannelsCount();
    }
}
