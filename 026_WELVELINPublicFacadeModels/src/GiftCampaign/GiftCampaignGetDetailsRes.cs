/*
 * Response model for one gift campaign. It carries description, takeover instructions, gift type
 * details, formatted active period and participation figures. The raw ActiveFrom and ActiveUntil
 * and both stored cover file names are JsonIgnore, so the JSON holds only formatted dates and
 * URLs.
 */
using Newtonsoft.Json;
using System;

namespace WELVELIN.Public.Facade.Models.GiftCampaign
{
    public class GiftCampaignGetDetailsRes
    {
        #region Public Properties

        public int Id { get; set; }

        public string Name { get; set; }

        public string CoverImageUrl { get; set; }

        public string Description { get; set; }

        public string TakeoverInstructions { get; set; }

        public string GiftTypeName { get; set; }

        public string GiftTypeDescription { get; set; }

        public string GiftTypeCoverImageUrl { get; set; }

        public string ActiveFromFormatted { get; set; }

        public string ActiveUntilFormatted { get; set; }

        public ParticipationDto Participation { get; set; }

        [JsonIgnore]
        public DateTimeOffset ActiveFrom { get; set; }

        [JsonIgnore]
        public DateTimeOffset ActiveUntil { get; set; }

        [JsonIgnore]
        public string CoverImageGeneratedFileName { get; set; }

        [JsonIgnore]
        public string GiftTypeCoverImageGeneratedFileName { get; set; }
        
        #endregion


        /// <summary>
        /// Participation figures: gifts earned so far and a decimal quantity, so fractional values
        /// fit.
        /// </summary>
        public class ParticipationDto
        {
            #region Public Properties
            
            public int EarnedGiftsCount { get; set; }
            
            public decimal Quantity { get; set; }
            
            #endregion
        }
    }
}
