/*
 * One row of the catalogue offer list, implementing IPriceList like the details response. It
 * carries a short description, category id, prices, image URLs and a relative URL. The cashback
 * percentage and the stored thumbnail and cover file names are JsonIgnore and never serialized.
 */
using WELVELIN.Common.Core.Abstractions.Contracts;
using Newtonsoft.Json;

namespace WELVELIN.Public.Facade.Models.CatalogueOffer
{
    public class CatalogueOfferListResItem : IPriceList
    {
        #region Public Properties

        public int Id { get; set; }


        // Info

        public string Name { get; set; }

        public string ShortDescription { get; set; }

        public int ProductCategoryId { get; set; }


        // Price list

        public decimal RegularPrice { get; set; }

        public decimal PromotionalPrice { get; set; }

        /// <summary>
        /// Null when the offer carries no cashback amount.
        /// </summary>
        public decimal? CashbackAmount { get; set; }

        public decimal PremiumPrice { get; set; }


        // URLs

        public string ThumbnailImageUrl { get; set; }

        public string CoverImageImageUrl { get; set; }

        public string RelativeUrl { get; set; }
        

        // Not to be sent out in the results

        [JsonIgnore]
        public decimal? CashbackPercentage { get; set; }

        [JsonIgnore]
        public string CoverImageThumbnailGeneratedFileName { get; set; }

        [JsonIgnore]
        public string CoverImageGeneratedFileName { get; set; }

        #endregion
    }
}
