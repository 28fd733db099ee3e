/*
 * One row of the gift campaign grid, with name, cover URL and formatted active period. The raw
 * ActiveFrom and ActiveUntil and the stored cover file name are JsonIgnore and never serialized.
 */
using Newtonsoft.Json;
using System;

namespace WELVELIN.Public.Facade.Models.GiftCampaign
{
    public class GiftCampaignGetGridResItem
    {
        #region Public Properties

        public int Id { get; set; }
        
        public string Name { get; set; }
        
        public string CoverImageUrl { get; set; }
        
        public string ActiveFromFormatted { get; set; }
        
        public string ActiveUntilFormatted { get; set; }


        [JsonIgnore]
        public DateTimeOffset ActiveFrom { get; set; }

        [JsonIgnore]
        public DateTimeOffset ActiveUntil { get; set; }

        [JsonIgnore]
        public string CoverImageGeneratedFileName { get; set; }

        #endregion
    }
}
