/*
 * Request to join a room by channel id; Required rejects a null id.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant
{
    public class ChatChannelParticipantJoinRoomReq
    {
        [Required]
        public int? ChannelId { get; set; }
    }
}
