/*
 * Details of a direct chat channel: id and name, global mute flags for both sides, one
 * participant's record and the other participant's display information. Both nested classes
 * implement IIdentityNames, and ParticipantDisplayInfo also implements IEmailRecipient, so either
 * can be passed to code written against those interfaces. In the display info, the identity id and
 * generated photo file name are kept out of JSON.
 */
using BriroRex.Core.Abstractions.Identity;
using BriroRex.Core.Abstractions.Mailing;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelGetDirectDetailsRes
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public bool IsGloballyMuted { get; set; }

        public ChannelParticipant Participant { get; set; }

        public bool IsOtherParticipantGloballyMuted { get; set; }

        /// <summary>
        /// The other participant's names and photo, as the client shows them.
        /// </summary>
        public ParticipantDisplayInfo OtherParticipant { get; set; }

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

        public class ParticipantDisplayInfo : IEmailRecipient, IIdentityNames
        {
            /// <summary>
            /// JsonIgnore keeps the identity id out of responses, while it stays available on the
            /// object.
            /// </summary>
            [JsonIgnore]
            public int IdentityId { get; set; }

            public string FirstName { get; set; }

            public string LastName { get; set; }

            public string EmailAddress { get; set; }

            public string UserName { get; set; }

            public int LocaleId { get; set; }
            
            public string PhotoThumbnailUrl { get; set; }

            /// <summary>
            /// Raw generated file name, not serialized; PhotoThumbnailUrl is the field clients see.
            /// </summary>
            [JsonIgnore]
            public string PhotoThumbnailGeneratedFileName { get; set; }
        }
    }
}
