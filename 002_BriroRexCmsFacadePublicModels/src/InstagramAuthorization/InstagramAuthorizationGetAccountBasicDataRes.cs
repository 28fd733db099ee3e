/*
 * Maps a snake_case media_count JSON field onto MediaCount through JsonProperty.
 */
namespace BriroRex.Cms.Facade.Public.Models.InstagramAuthorization
{
    using Newtonsoft.Json;

    public class InstagramAuthorizationGetAccountBasicDataRes
    {
        [JsonProperty(PropertyName = "media_count")]
        public int MediaCount { get; set; }
    }
}
