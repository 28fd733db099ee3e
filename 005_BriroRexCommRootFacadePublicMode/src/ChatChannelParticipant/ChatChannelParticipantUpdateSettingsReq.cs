/*
 * Request to update a participant's channel settings; both values are nullable, so Required can
 * reject missing ones rather than accept defaults.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant
{
    public class ChatChannelParticipantUpdateSettingsReq
    {
        [Required]
        public int? ChannelId { get; set; }

        [Required]
        public bool? MuteNotificationsForChannel { get; set; }
    }
}
