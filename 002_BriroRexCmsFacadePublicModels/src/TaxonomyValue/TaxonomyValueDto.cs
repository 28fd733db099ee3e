/*
 * A taxonomy value with an icon URL. The icon's generated file name stays out of JSON.
 */
namespace BriroRex.Cms.Facade.Public.Models.TaxonomyValue
{
    using Newtonsoft.Json;

    public class TaxonomyValueDto
    {
        public string Value { get; set; }

        public string IconUrl { get; set; }

        [JsonIgnore]
        public string IconGeneratedFileName { get; set; }
    }
}
