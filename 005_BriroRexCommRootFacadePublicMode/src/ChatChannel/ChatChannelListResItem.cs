/*
 * One entry of a chat channel list, holding channel id, name, type, access and status flags, the
 * last message and participant data. Several raw members are JsonIgnore and feed computed or
 * formatted members instead: ParticipantLastOnlineTime drives IsParticipantOnline, LastMessage
 * drives LastMessageSentAt, and generated file names sit beside the URL fields clients see.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Identity;
using BriroRex.Core.Abstractions.Mailing;
using Newtonsoft.Json;
using System;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelListResItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public ChatType Type { get; set; }

        public string TypeLocalized { get; set; }

        public ChatRoomAccessType? AccessType { get; set; }

        public bool IsTaken { get; set; }

        public bool HasNewMessages { get; set; }

        [JsonIgnore]
        public DateTime? ParticipantLastOnlineTime { get; set; }

        /// <summary>
        /// True only when a last online time exists and is no more than 0.2 minutes (12 seconds)
        /// before DateTime.Now, the local clock; at 10:00:30, a time of 10:00:20 counts as online,
        /// 10:00:15 does not, and exactly 12 seconds still counts.
        /// </summary>
        public bool IsParticipantOnline
        {
            get
            {
                if (!this.ParticipantLastOnlineTime.HasValue)
                {
                    return false;
                }

                if (this.ParticipantLastOnlineTime.Value < DateTime.Now.AddMinutes(-0.2))
                {
                    return false;
                }

                return true;
            }
        }

        [JsonIgnore]
        public bool ChatContainsMessages { get; set; }

        /// <summary>
        /// Null when there is no last message, otherwise that message's SentAt; not serialized.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset? LastMessageSentAt
        {
            get
            {
                if (this.LastMessage != null)
                {
                    return this.LastMessage.SentAt;
                }

                return null;
            }
        }

        public Message LastMessage { get; set; }

        [JsonIgnore]
        public ChannelParticipant Participant { get; set; }

        public bool IsParticipant { get; set; }

        public int? Order { get; set; }

        [JsonIgnore]
        public string IconThumbnailGeneratedFileName { get; set; }

        public string IconThumbnailUrl { get; set; }

        public class Message
        {
            public string Preview { get; set; }
            
            [JsonIgnore]
            public DateTimeOffset SentAt { get; set; }

            public string SentAtShortDayTimeFormatted { get; set; }
        }

        /// <summary>
        /// The Participant property holding this is JsonIgnore, so it does not appear in the item's
        /// JSON, though IdentityId itself carries no such mark.
        /// </summary>
        public class ChannelParticipant : IEmailRecipient, IIdentityNames
        {
            public int IdentityId { get; set; }

            public string FirstName { get; set; }

            public string LastName { get; set; }

            public string EmailAddress { get; set; }

            public string UserName { get; set; }

            public int LocaleId { get; set; }

            [JsonIgnore]
            public string PhotoThumbnailGeneratedFileName { get; set; }
        }
    }
}
