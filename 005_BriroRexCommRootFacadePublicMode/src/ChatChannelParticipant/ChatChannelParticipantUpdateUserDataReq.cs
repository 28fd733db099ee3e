/*
 * Request to change the chat user name; Required rejects null and, by default, empty strings.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant
{
    public class ChatChannelParticipantUpdateUserDataReq
    {
        [Required]
        public string UserName { get; set; }
    }
}
