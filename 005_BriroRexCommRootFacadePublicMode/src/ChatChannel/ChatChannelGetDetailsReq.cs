/*
 * Request for channel details; the nullable Id lets Required reject a missing value.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelGetDetailsReq
    {
        [Required]
        public int? Id { get; set; }
    }
}
