/*
 * Details of a support chat channel: id, name and one participant record. The nested participant
 * implements IIdentityNames and, unlike the room variant, serializes its names, email address and
 * user name along with the display name and flags.
 */
using BriroRex.Core.Abstractions.Identity;
using BriroRex.Core.Abstractions.Mailing;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelGetSupportDetailsRes
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public ChannelParticipant Participant { get; set; }

        public class ChannelParticipant : IIdentityNames
        {
            public string DisplayName { get; set; }

            public bool IsAdministrator { get; set; }

            public bool IsMuted { get; set; }

            public string FirstName { get; set; }

            public string LastName { get; set; }

            public string EmailAddress { get; set; }

            public string UserName { get; set; }
        }
    }
}
