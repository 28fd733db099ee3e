/*
 * Request for the direct channel with a given identity; Required rejects a null id.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelGetDirectReq
    {
        [Required]
        public int? IdentityId { get; set; }
    }
}
