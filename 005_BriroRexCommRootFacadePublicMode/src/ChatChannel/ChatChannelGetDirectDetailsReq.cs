/*
 * Request for direct channel details by a required, nullable channel id.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelGetDirectDetailsReq
    {
        [Required]
        public int? Id { get; set; }
    }
}
