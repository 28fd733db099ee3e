/*
 * Request for a channel's participant list; Required rejects a null channel id.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant
{
    public class ChatChannelParticipantListReq
    {
        [Required]
        public int? ChannelId { get; set; }
    }
}
