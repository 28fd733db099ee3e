/*
 * One invitation row showing the room and invitor names. None of its identity-name fields carries
 * JsonIgnore, so all of them are serialized.
 */
using BriroRex.Core.Abstractions.Identity;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatRoomInvitation
{
    public class ChatRoomInvitationListResItem : IIdentityNames
    {
        public int Id { get; set; }

        public string RoomName { get; set; }

        public string InvitorName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public string UserName { get; set; }
    }
}
