/*
 * User chat data: global mute flag and number of room invitations.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelGetUserDataRes
    {
        public bool IsGloballyMuted { get; set; }

        public int RoomInvitationsNumber { get; set; }
    }
}
