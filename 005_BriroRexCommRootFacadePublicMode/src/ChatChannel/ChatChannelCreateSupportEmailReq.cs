/*
 * Request for a support email channel; IdentityId is nullable, so Required rejects a missing value
 * instead of accepting 0.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelCreateSupportEmailReq
    {
        [Required]
        public int? IdentityId { get; set; }

        public string FromAddress { get; set; }

        public string FromDisplayName { get; set; }
    }
}
