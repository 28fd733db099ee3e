/*
 * One gallery in a list. GalleryImage is JsonIgnore-marked and stays out of JSON, while CoverImage
 * is sent.
 */
namespace BriroRex.Cms.Facade.Public.Models.Gallery
{
    using Newtonsoft.Json;

    public class GalleryListResItem
    {
        public string Identifier { get; set; }
        public string Name { get; set; }
        public string CoverImage { get; set; }
        public int? Order { get; set; }

        [JsonIgnore]
        public string GalleryImage { get; set; }
    }
}
