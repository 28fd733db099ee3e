/*
 * Response model for one catalogue offer, implementing IPriceList. It carries name, description,
 * favourite and expiry flags, image URLs and prices. Status, visibility, catalogue status, the
 * cashback percentage and the stored cover file name are JsonIgnore, so they stay on the object
 * but never reach the JSON.
 */
using WELVELIN.Common.Core.Abstractions.Contracts;
using WELVELIN.Common.Core.Abstractions.Enumerations;
using Newtonsoft.Json;

namespace WELVELIN.Public.Facade.Models.CatalogueOffer
{
    public class CatalogueOfferDetailsRes : IPriceList
    {
        #region Public Properties

        public int Id { get; set; }

        // Product Info
        public string Name { get; set; }

        public string Description { get; set; }

        public bool IsFavourite { get; set; }

        public bool IsExpired { get; set; }

        // URLs
        public string CoverImageUrl { get; set; }

        public string RelativeUrl { get; set; }

        // Price list
        public decimal RegularPrice { get; set; }

        public decimal PromotionalPrice { get; set; }

        /// <summary>
        /// Nullable, so an offer may come with no cashback amount.
        /// </summary>
        public decimal? CashbackAmount { get; set; }

        public decimal PremiumPrice { get; set; }

        /// <summary>
        /// CashbackPercentage stays internal, while CashbackAmount above is sent out.
        /// </summary>
        [JsonIgnore]
        public decimal? CashbackPercentage { get; set; }

        [JsonIgnore]
        public string CoverImageGeneratedFileName { get; set; }

        [JsonIgnore]
        public CatalogueOfferStatus Status { get; set; }

        [JsonIgnore]
        public CatalogueOfferVisibility Visibility { get; set; }

        [JsonIgnore]
        public CatalogueStatus CatalogueStatus { get; set; }

        #endregion
    }
}
