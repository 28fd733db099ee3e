/*
 * One chat message entry as serialized to clients by Newtonsoft.Json. It implements the mailing
 * and identity-name interfaces, so the same object can carry recipient data. JsonIgnore keeps that
 * recipient data out of the client payload.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using BriroRex.Core.Abstractions.Mailing;
using BriroRex.Core.Abstractions.Identity;
using System;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatMessage
{
    public class ChatMessageListResItem : IEmailRecipient, IIdentityNames
    {
        public int Id { get; set; }

        public int IdentityId { get; set; }

        public string Content { get; set; }

        public DateTimeOffset SentAt { get; set; }

        /// <summary>
        /// The day, time and day-time strings are preformatted copies of SentAt, sent alongside the
        /// raw value.
        /// </summary>
        public string SentAtDayFormatted { get; set; }

        public string SentAtTimeFormatted { get; set; }

        public string SentAtDayTimeFormatted { get; set; }

        public string SenderName { get; set; }

        public bool IsSender { get; set; }

        public ChatMessageType Type { get; set; }

        /// <summary>
        /// The first name, last name, email address and user name exist for the implemented
        /// interfaces. JsonIgnore drops them from the serialized output.
        /// </summary>
        [JsonIgnore]
        public string FirstName { get; set; }

        [JsonIgnore]
        public string LastName { get; set; }

        [JsonIgnore]
        public string EmailAddress { get; set; }

        [JsonIgnore]
        public string UserName { get; set; }

        public ChatEventType? EventType { get; set; }

        public int LocaleId { get; set; }

        public Core.Abstractions.Enumerations.Emotion? Emotion { get; set; }

        public IEnumerable<ReactionSummaryDto> ReactionSummaries { get; set; }

        /// <summary>
        /// The raw photo id stays server-side; clients receive only PhotoThumbnailUrl.
        /// </summary>
        [JsonIgnore]
        public int? PhotoThumbnailPhotoId { get; set; }

        public string PhotoThumbnailUrl { get; set; }

        /// <summary>
        /// Tally of reactions for one Emotion value.
        /// </summary>
        public class ReactionSummaryDto
        {
            public Core.Abstractions.Enumerations.Emotion Emotion { get; set; }

            public int Count { get; set; }
        }

    }
}
