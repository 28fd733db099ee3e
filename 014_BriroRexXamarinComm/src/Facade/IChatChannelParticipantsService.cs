using System.Collections.Generic;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant;

namespace BriroRex.Xamarin.Comm.Facade
{
    /// <summary>
    /// Room membership and per-participant notification settings. Join, leave and settings updates
    /// return a nullable bool, so callers should handle null as a separate case from false.
    /// </summary>
    public interface IChatChannelParticipantsService
    {
        /**
         * "ChatChannelParticipant.JoinRoom" Web API Method Wrapper.
         */
        Task<bool?> JoinRoomAsync(ChatChannelParticipantJoinRoomReq req);

        /**
         * "ChatChannelParticipant.LeaveRoom" Web API Method Wrapper.
         */
        Task<bool?> LeaveRoomAsync(ChatChannelParticipantLeaveRoomReq req);

        /**
         * "ChatChannelParticipant.GetList" Web API Method Wrapper.
         * The method gets the list of ChatChannelParticipants from the Server API.
         */
        Task<IEnumerable<ChatChannelParticipantListResItem>> GetListAsync(ChatChannelParticipantListReq req);

        /**
         * "ChatChannelParticipant.GetSettingsUpdate" Web API Method Wrapper.
         * The method gets the Notification Settings of the ChatChannelParticipant.
         */
        Task<ChatChannelParticipantGetSettingsUpdateRes> GetSettingsUpdateAsync(ChatChannelParticipantGetSettingsUpdateReq req);

        /**
         * "ChatChannelParticipant.UpdateSettings" Web API Method Wrapper.
         * The method updates the Notification Settings of the ChatChannelParticipant.
         */
        Task<bool?> UpdateSettingsAsync(ChatChannelParticipantUpdateSettingsReq req);
    }
}
