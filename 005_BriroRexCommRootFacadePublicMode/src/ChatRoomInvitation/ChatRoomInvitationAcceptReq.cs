/*
 * Request to accept a chat room invitation by Id. The Id is nullable so that Required rejects a
 * missing value.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatRoomInvitation
{
    public class ChatRoomInvitationAcceptReq
    {
        [Required]
        public int? Id { get; set; }
    }
}
