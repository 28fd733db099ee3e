/*
 * Describes one meetup session for the client: its texts, formatted start and duration, recording
 * link, speakers and a summary of the parent meetup. The raw StartsAt and Duration values,
 * generated file names and some speaker fields are marked JsonIgnore. Only the preformatted
 * strings and URLs reach the JSON output.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.MeetupSession
{
    public class MeetupSessionGetDetailsRes
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ShortDescription { get; set; }
        public string DurationFormatted { get; set; }
        public string StartsAtFormatted { get; set; }

        [JsonIgnore]
        public DateTimeOffset StartsAt { get; set; }

        [JsonIgnore]
        public TimeSpan Duration { get; set; }
        public string RecordingDownloadUrl { get; set; }
        public IEnumerable<SpeakerDto> Speakers { get; set; }
        public MeetupDto Meetup { get; set; }

        /// <summary>
        /// Speaker entry for the session. Headline is serialized, while WorkingAt, Occupation and
        /// the photo file name are left out of JSON.
        /// </summary>
        public class SpeakerDto
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Headline { get; set; }

            /// <summary>
            /// Url to the speaker detail. Can be referenced in CMS document with {context:ServerRootUrl}.
            /// </summary>
            public string RelativeUrl { get; set; }
            public string PhotoUrl { get; set; }

            [JsonIgnore]
            public string PhotoGeneratedFileName { get; set; }

            public string PhotoAccessibilityNote { get; set; }

            [JsonIgnore]
            public string WorkingAt { get; set; }

            [JsonIgnore]
            public string Occupation { get; set; }
        }

        /// <summary>
        /// Summary of the parent meetup with its thumbnail URL, accessibility note and relative
        /// URL. The generated thumbnail file name is excluded from JSON.
        /// </summary>
        public class MeetupDto
        {
            public int Id { get; set; }
            public string Title { get; set; }
            public string CoverImageThumbnailUrl { get; set; }

            [JsonIgnore]
            public string CoverImageThumbnailGeneratedFileName { get; set; }

            public string CoverImageThumbnailAccessibilityNote { get; set; }

            /// <summary>
            /// Url to the meetup detail. Can be referenced in CMS document with {context:ServerRootUrl}.
            /// </summary>
            public string RelativeUrl { get; set; }
        }
    }
}
