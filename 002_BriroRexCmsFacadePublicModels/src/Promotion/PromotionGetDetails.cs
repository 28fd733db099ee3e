/*
 * Requests one promotion by Id and returns its details. These include cover image, share content,
 * category, whether a request interval is needed, availability flags and gallery identifier.
 */
namespace BriroRex.Cms.Facade.Public.Models.Promotion
{
    using Newtonsoft.Json;
    using System;

    public class PromotionGetDetailsReq
    {
        public int Id { get; set; }
    }

    public class PromotionGetDetailsRes
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CoverImageUrl { get; set; }
        public string ShareContent { get; set; }
        public string CategoryIdentifier { get; set; }
        public bool RequiresRequestInterval { get; set; }
        /// <summary>
        /// The raw ValidFrom and ValidUntil offsets are hidden from JSON. Clients get them only as
        /// the ValidFromAsString and ValidUntilAsString strings, next to the Expired and Started
        /// flags.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset? ValidFrom { get; set; }
        [JsonIgnore]
        public DateTimeOffset? ValidUntil { get; set; }
        public bool AlwaysAvailable { get; set; }
        public string ValidFromAsString { get; set; }
        public string ValidUntilAsString { get; set; }
        public bool Expired { get; set; }
        public bool Started { get; set; }

        /// <summary>
        /// This file name also stays out of the serialized JSON.
        /// </summary>
        [JsonIgnore]
        public string PhotoGeneratedFileName { get; set; }
        public string RelativeUrl { get; set; }
        public string GalleryIdentifier { get; set; }
    }
}
