/*
 * One FAQ group in a listing. The generated cover file name is JsonIgnore-marked, so only
 * CoverImageUrl is serialized.
 */
namespace BriroRex.Cms.Facade.Public.Models.FaqGroup
{
    using Newtonsoft.Json;

    public class FaqGroupListResItem
    {
        public string Identifier { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string CoverImageUrl { get; set; }
        public int? Order { get; set; }

        [JsonIgnore]
        public string CoverImageGeneratedFileName { get; set; }
    }
}
