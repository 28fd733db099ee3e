using BriroRex.Cms.Facade.Public.Models.TaxonomyValue;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    /// <summary>
    /// Full meetup detail, where the JsonIgnore fields are raw inputs the server uses to derive the
    /// displayed values.
    /// </summary>
    public class MeetupGetDetailsRes
    {
        public int Id { get; set; }

        public string Title { get; set; }
        public string Description { get; set; }
        public string ShortDescription { get; set; }
        /// <summary>
        /// Text already formatted for display, while StartsAt holds the raw value.
        /// </summary>
        public string StartsAtFormatted { get; set; }
        [JsonIgnore]
        public DateTimeOffset StartsAt { get; set; }

        /// <summary>
        /// The value is resolved on the seller side.
        /// </summary>
        public MeetupStatus Status { get; set; }

        /// <summary>
        /// Display name of the status.
        /// The value is resolved on the seller side.
        /// </summary>
        public string StatusLocalized { get; set; }

        /// <summary>
        /// The value is resolved on the seller side.
        /// </summary>
        public MeetupType Type { get; set; }

        /// <summary>
        /// Display name of the type.
        /// The value is resolved on the seller side.
        /// </summary>
        public string TypeLocalized { get; set; }
        public string CoverImageUrl { get; set; }
        /// <summary>
        /// Kept out of JSON, and the URL built from this name is sent instead.
        /// </summary>
        [JsonIgnore]
        public string CoverImageGeneratedFileName { get; set; }
        public string CoverImageAccessibilityNote { get; set; }
        /// <summary>
        /// Used to load the meetup's gallery.
        /// </summary>
        public string GalleryIdentifier { get; set; }

        /// <summary>
        /// Url to the meetup detail.
        /// </summary>
        public string RelativeUrl { get; set; }
        /// <summary>
        /// Null when no recording exists.
        /// </summary>
        public string RecordingDownloadUrl { get; set; }

        /// <summary>
        /// The value is resolved on the seller side.
        /// </summary>
        public int? RemainingSeatsCount { get; set; }
        /// <summary>
        /// The value is resolved on the seller side.
        /// </summary>
        public MeetupRegistrationStatus? RegistrationStatus { get; set; }
        /// <summary>
        /// The value is resolved on the seller side.
        /// </summary>
        public string LiveStreamingUrl { get; set; }
        public string CountryName { get; set; }
        /// <summary>
        /// Kept out of JSON, and CountryName is the value sent.
        /// </summary>
        [JsonIgnore]
        public string CountryEnglishName { get; set; }
        [JsonIgnore]
        public string CountryDisplayName { get; set; }
        public string CityName { get; set; }
        public string LocationName { get; set; }
        public string LocationAddress { get; set; }
        /// <summary>
        /// Lets the client locate the venue on a map.
        /// </summary>
        public string GooglePlaceId { get; set; }

        public IEnumerable<SessionDto> Sessions { get; set; }

        public IEnumerable<TaxonomyValueDto> TaxonomyValues { get; set; }

        /// <summary>
        /// Kept out of JSON, and together with Capacity and the approval mode it feeds values such
        /// as RemainingSeatsCount.
        /// </summary>
        [JsonIgnore]
        public int ApprovedRegistrationsCount { get; set; }

        [JsonIgnore]
        public MeetupRegistrationApprovalMode RegistrationApprovalMode { get; set; }

        [JsonIgnore]
        public int Capacity { get; set; }

        /// <summary>
        /// Sessions of the meetup, each carrying its own speakers.
        /// </summary>
        public class SessionDto
        {
            public int Id { get; set; }
            public string Title { get; set; }

            /// <summary>
            /// Url to the session detail. Can be referenced in CMS document with {context:ServerRootUrl}.
            /// </summary>
            public string RelativeUrl { get; set; }
            public string StartsAtFormatted { get; set; }
            public string EndsAtFormatted { get; set; }
            public string DurationFormatted { get; set; }

            /// <summary>
            /// Raw values stay on the server, and only the formatted text is serialized.
            /// </summary>
            [JsonIgnore]
            public TimeSpan Duration { get; set; }
            [JsonIgnore]
            public DateTimeOffset StartsAt { get; set; }
            [JsonIgnore]
            public DateTimeOffset EndsAt { get; set; }

            public IEnumerable<SpeakerDto> Speakers { get; set; }

            public class SpeakerDto
            {
                public int Id { get; set; }
                public string Name { get; set; }

                /// <summary>
                /// Url to the speaker detail. Can be referenced in CMS document with {context:ServerRootUrl}.
                /// </summary>
                public string RelativeUrl { get; set; }
                public string PhotoThumbnailUrl { get; set; }
                /// <summary>
                /// Kept out of JSON, and only the thumbnail URL is sent.
                /// </summary>
                [JsonIgnore]
                public string PhotoThumbnailGeneratedFileName { get; set; }
                public string PhotoThumbnailAccessibilityNote { get; set; }
            }
        }
    }
}
