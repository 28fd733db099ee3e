/*
 * Lists promotions, with an optional category identifier and an optional excluded Id in the
 * request. The items have the same shape as the highlight items, minus ShowAsPopUp.
 */
namespace BriroRex.Cms.Facade.Public.Models.Promotion
{
    using Newtonsoft.Json;
    using System;

    public class PromotionGetListReq
    {
        public int? ExcludedId { get; set; }
        public string CategoryIdentifier { get; set; }
    }

    public class PromotionGetResItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ShareContent { get; set; }
        public string CoverImageUrl { get; set; }
        public bool AlwaysAvailable { get; set; }
        public string ValidFromAsString { get; set; }
        public string ValidUntilAsString { get; set; }
        public bool Expired { get; set; }
        public bool Started { get; set; }
        public string RelativeUrl { get; set; }

        /// <summary>
        /// Validity offsets and the file name are JsonIgnore-marked, so only the string dates,
        /// flags and URLs are serialized.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset? ValidFrom { get; set; }
        [JsonIgnore]
        public DateTimeOffset? ValidUntil { get; set; }
        [JsonIgnore]
        public string GeneratedFileName { get; set; }
    }
}
