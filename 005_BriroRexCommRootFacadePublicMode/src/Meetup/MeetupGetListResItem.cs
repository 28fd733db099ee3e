using BriroRex.Cms.Facade.Public.Models.TaxonomyValue;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    /// <summary>
    /// Row in the meetup list.
    /// </summary>
    public class MeetupGetListResItem
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string ShortDescription { get; set; }
        public string StartsAtFormatted { get; set; }

        /// <summary>
        /// Kept out of JSON, and StartsAtFormatted is sent instead.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset StartsAt { get; set; }

        public string ThumbnailImageUrl { get; set; }

        /// <summary>
        /// Kept out of JSON, and ThumbnailImageUrl is sent instead.
        /// </summary>
        [JsonIgnore]
        public string ThumbnailFileName { get; set; }

        /// <summary>
        /// Alternative text for the thumbnail.
        /// </summary>
        public string Alt { get; set; }

        /// <summary>
        /// The value is resolved on the seller side.
        /// </summary>
        public MeetupType Type { get; set; }

        /// <summary>
        /// Display name of the type.
        /// The value is resolved on the seller side.
        /// </summary>
        public string TypeLocalized { get; set; }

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
        /// The value is generated on the seller side.
        /// </summary>
        public string RelativeUrl { get; set; }

        public IEnumerable<TaxonomyValueDto> TaxonomyValues { get; set; }
    }
}
