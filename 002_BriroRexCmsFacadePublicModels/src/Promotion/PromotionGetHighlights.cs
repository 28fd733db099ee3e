/*
 * Requests highlighted promotions of one category. Each summary item carries cover image, share
 * content, availability flags, a pop-up flag and a relative URL.
 */
namespace BriroRex.Cms.Facade.Public.Models.Promotion
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class PromotionGetHighlightsReq
    {
        /// <summary>
        /// Both fields are Required. DisplayCount is int?, so an omitted count stays null and fails
        /// validation instead of becoming zero.
        /// </summary>
        [Required]
        public int? DisplayCount { get; set; }
        [Required]
        public string CategoryIdentifier { get; set; }
    }

    public class PromotionGetHighlightsResItem
    {
        public int Id { get; set; }
        public string CoverImageUrl { get; set; }
        public string ShareContent { get; set; }
        public string Name { get; set; }
        public bool AlwaysAvailable { get; set; }
        public string ValidFromAsString { get; set; }
        public string ValidUntilAsString { get; set; }
        public bool Expired { get; set; }
        public bool Started { get; set; }
        public bool ShowAsPopUp { get; set; }
        public string RelativeUrl { get; set; }

        /// <summary>
        /// The raw validity offsets and the generated file name are hidden from JSON, so clients
        /// see only the AsString dates.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset? ValidFrom { get; set; }
        [JsonIgnore]
        public DateTimeOffset? ValidUntil { get; set; }
        [JsonIgnore]
        public string GeneratedFileName { get; set; }
    }
}
