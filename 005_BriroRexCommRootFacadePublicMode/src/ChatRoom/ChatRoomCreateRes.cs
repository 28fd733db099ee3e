/*
 * Response carrying the Id of the newly created chat room.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatRoom
{
    public class ChatRoomCreateRes
    {
        public int Id { get; set; }
    }
}
