using BriroRex.Cms.Facade.Public.Models.TaxonomyValue;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    /// <summary>
    /// Compact meetup summary, also the base of the highlight items.
    /// </summary>
    public class MeetupGetInfoRes
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string StartsAtFormatted { get; set; }
        /// <summary>
        /// Kept out of JSON, and StartsAtFormatted is what the client receives.
        /// </summary>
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

        /// <summary>
        /// Generated URL of the thumbnail.
        /// </summary>
        public string CoverImageThumbnailUrl { get; set; }

        /// <summary>
        /// Generated file name of the thumbnail.
        /// </summary>
        [JsonIgnore]
        public string CoverImageThumbnailGeneratedFileName { get; set; }

        /// <summary>
        /// Description of the thumbnail, to be used in accessibility.
        /// </summary>
        public string CoverImageThumbnailAccessibilityNote { get; set; }

        /// <summary>
        /// The value is generated on the seller side.
        /// </summary>
        public string RelativeUrl { get; set; }

        /// <summary>
        /// Taxonomy values of the meetup, used for tagging and filtering.
        /// </summary>
        public IEnumerable<TaxonomyValueDto> TaxonomyValues { get; set; }
    }
}
