/*
 * Request inviting one identity into a channel. Both ids are nullable so that Required catches
 * omissions.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatRoomInvitation
{
    public class ChatRoomInvitationCreateReq
    {
        [Required]
        public int? IdentityId { get; set; }

        [Required]
        public int? ChannelId { get; set; }
    }
}
