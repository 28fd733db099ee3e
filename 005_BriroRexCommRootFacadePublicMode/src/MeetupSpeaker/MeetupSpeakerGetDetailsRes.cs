/*
 * Describes one speaker with name, headline, photo, biography and the sessions they appear in.
 * Each session entry flattens its meetup into MeetupId, MeetupTitle and thumbnail URL fields.
 * Properties marked JsonIgnore, such as the photo file name, WorkingAt and Occupation, are not
 * written to JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.MeetupSpeaker
{
    public class MeetupSpeakerGetDetailsRes
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Headline { get; set; }
        public string PhotoUrl { get; set; }
        public string PhotoAccessibilityNote { get; set; }
        public string Biography { get; set; }
        public string ShortDescription { get; set; }

        [JsonIgnore]
        public string PhotoGeneratedFileName { get; set; }

        [JsonIgnore]
        public string WorkingAt { get; set; }

        [JsonIgnore]
        public string Occupation { get; set; }

        public IEnumerable<SessionDto> Sessions { get; set; }

        /// <summary>
        /// Session entry whose meetup data sits in prefixed fields instead of a nested object.
        /// </summary>
        public class SessionDto
        {
            public int Id { get; set; }
            public string Title { get; set; }

            /// <summary>
            /// Url to the session detail. Can be referenced in CMS document with {context:ServerRootUrl}.
            /// </summary>
            public string RelativeUrl { get; set; }
            public int MeetupId { get; set; }
            public string MeetupTitle { get; set; }
            public string MeetupCoverImageThumbnailUrl { get; set; }

            [JsonIgnore]
            public string MeetupCoverImageThumbnailGeneratedFileName { get; set; }
        }
    }
}
