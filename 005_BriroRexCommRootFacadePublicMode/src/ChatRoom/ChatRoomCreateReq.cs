/*
 * Request body for creating a chat room. It takes a validated name, an optional description, a
 * required access type and an optional list of identities to invite.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatRoom
{
    public class ChatRoomCreateReq
    {
        [Required]
        [MinLength(2)]
        [MaxLength(100)]
        public string Name { get; set; }

        /// <summary>
        /// The description is optional. MinLength passes on null, so only a supplied description
        /// must be 10 to 2000 characters.
        /// </summary>
        [MinLength(10)]
        [MaxLength(2000)]
        public string Description { get; set; }

        [Required]
        public ChatRoomAccessType? AccessType { get; set; }

        public IEnumerable<RoomInvitation> RoomInvitations { get; set; }

        /// <summary>
        /// Each invitation names one identity. Required on the nullable id rejects entries without
        /// one.
        /// </summary>
        public class RoomInvitation
        {
            [Required]
            public int? IdentityId { get; set; }
        }
    }
}
