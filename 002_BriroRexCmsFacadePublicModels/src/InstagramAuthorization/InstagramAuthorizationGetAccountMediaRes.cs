/*
 * Target for deserializing a snake_case JSON media listing. The top-level data array becomes Data,
 * and each element's media_type, permalink, media_url and thumbnail_url map onto Media through
 * JsonProperty.
 */
namespace BriroRex.Cms.Facade.Public.Models.InstagramAuthorization
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class InstagramAuthorizationGetAccountMediaRes
    {
        public class Media
        {
            /// <summary>
            /// MediaType stays a raw string, and no enum constrains its values.
            /// </summary>
            [JsonProperty(PropertyName = "media_type")]
            public string MediaType { get; set; }
            [JsonProperty(PropertyName = "permalink")]
            public string Permalink { get; set; }
            [JsonProperty(PropertyName = "media_url")]
            public string MediaUrl { get; set; }
            [JsonProperty(PropertyName = "thumbnail_url")]
            public string ThumbnailUrl { get; set; }
        }

        [JsonProperty(PropertyName = "data")]
        public IEnumerable<Media> Data { get; set; }
    }
}
