using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ChatRoom;
using BriroRex.Xamarin.Comm.Models.Chat;

namespace BriroRex.Xamarin.Comm.Facade
{
    /// <summary>
    /// Room creation returns an app-side model rather than the raw server response type.
    /// </summary>
    public interface IChatRoomsService
    {
        /**
        * "ChatRoom.Create" Web API Method Wrapper.
        * The method create ChatRoom.
        */
        Task<ChatRoomCreateResModel> CreateAsync(ChatRoomCreateReq req);
    }
}
