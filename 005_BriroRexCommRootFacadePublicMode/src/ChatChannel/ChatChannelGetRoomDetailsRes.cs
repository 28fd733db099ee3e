/*
 * Details of a chat room channel: name, description, optional access type with a localized label,
 * global mute state, an IsParticipant flag and a participant record.
 */
using System.ComponentModel.DataAnnotations;
using BriroRex.Core.Abstractions.Identity;
using Newtonsoft.Json;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelGetRoomDetailsRes
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Nullable, so a room without an access type value serializes it as null.
        /// </summary>
        public ChatRoomAccessType? AccessType { get; set; }

        public string AccessTypeLocalized { get; set; }

        public bool IsGloballyMuted { get; set; }

        public bool IsParticipant { get; set; }

        public ChannelParticipant Participant { get; set; }

        /// <summary>
        /// Implements IIdentityNames, yet all of its name and email fields and LastEventType are
        /// JsonIgnore, so responses carry only the display name and the administrator and mute
        /// flags.
        /// </summary>
        public class ChannelParticipant : IIdentityNames
        {
            public string DisplayName { get; set; }

            public bool IsAdministrator { get; set; }

            public bool IsMuted { get; set; }
            
            [JsonIgnore]
            public ChatEventType? LastEventType { get; set; }

            [JsonIgnore]
            public string FirstName { get; set; }

            [JsonIgnore]
            public string LastName { get; set; }

            [JsonIgnore]
            public string EmailAddress { get; set; }

            [JsonIgnore]
            public string UserName { get; set; }
        }
    }
}
