/*
 * Request to leave a room by channel id; Required rejects a null id.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant
{
    public class ChatChannelParticipantLeaveRoomReq
    {
        [Required]
        public int? ChannelId { get; set; }
    }
}
