/*
 * Request for a participant's settings in a channel, by a required, nullable channel id.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant
{
    public class ChatChannelParticipantGetSettingsUpdateReq
    {
        [Required]
        public int? ChannelId { get; set; }
    }
}
