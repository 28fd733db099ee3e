/*
 * Response carrying the Id of the newly created room invitation.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatRoomInvitation
{
    public class ChatRoomInvitationCreateRes
    {
        public int Id { get; set; }
    }
}
