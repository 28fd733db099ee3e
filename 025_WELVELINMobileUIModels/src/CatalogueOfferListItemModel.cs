/*
 * Turns one catalogue offer response item into a bindable list row. Prices become "N2" strings, a
 * premium price is derived as promotional price minus cashback, and a multi-line Price label is
 * built with '@' markers later swapped for newlines.
 */
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using Prism.Mvvm;
using System;

namespace WELVELIN.Mobile.UI.Models
{
    /// <summary>
    /// Offer list row: prices are pre-formatted with "N2" and joined into a multi-line Price label
    /// in KM; IsFavourite follows the heart toggle of the row.
    /// </summary>
    public class CatalogueOfferListItemModel : BindableBase
    {
        /// <summary>
        /// Starts true, so the promotional line shows unless the constructor finds the promotional
        /// and regular prices equal.
        /// </summary>
        private bool isPromotionalPriceVisible = true;
        private bool isFavourite;
        public int Id { get; set; }

        public string Price { get; set; }

        public string Name { get; set; }

        public string RegularPrice { get; set; }

        public string PromotionalPrice { get; private set; }

        public string CashbackAmount { get; set; }

        public string PremiumPrice { get; set; }

        public string ThumbnailImageUrl { get; set; }

        public string CoverImageImageUrl { get; set; }

        public string ShortDescription { get; set; }
        public bool IsFavourite
        {
            get { return isFavourite; }
            set { SetProperty(ref isFavourite, value); }
        }

        public bool IsPromotionalPriceVisible
        {
            get { return isPromotionalPriceVisible; }
            set { SetProperty(ref isPromotionalPriceVisible, value); }
        }

        public CatalogueOfferListItemModel(CatalogueOfferListResItem catalogueOfferListResItem)
        {
            Id = catalogueOfferListResItem.Id;
            Name = catalogueOfferListResItem.Name;
            RegularPrice = catalogueOfferListResItem.RegularPrice.ToString("N2");
            PromotionalPrice = catalogueOfferListResItem.PromotionalPrice.ToString("N2");
            CashbackAmount = catalogueOfferListResItem.CashbackAmount?.ToString("N2");

            // Lifted subtraction: a null cashback makes finalPrice null, so PremiumPrice stays
            // null. For example, 100 minus 15.5 gives 84.5, formatted "84.50" with
            // culture-dependent separators.
            var finalPrice = catalogueOfferListResItem.PromotionalPrice - catalogueOfferListResItem.CashbackAmount;
            PremiumPrice = finalPrice?.ToString("N2");

            ThumbnailImageUrl = catalogueOfferListResItem.ThumbnailImageUrl;
            CoverImageImageUrl = catalogueOfferListResItem.CoverImageImageUrl;
            ShortDescription = catalogueOfferListResItem.ShortDescription;

            // for things like @'New Line'
            Price = $"Redovna cijena@{RegularPrice} KM@@Akcijska cijena@{PromotionalPrice} KM@@Povrat@{CashbackAmount} KM";
            // Compares the raw numbers, not the formatted strings. Equal prices hide the
            // promotional line and clear its text.
            if (catalogueOfferListResItem.PromotionalPrice == catalogueOfferListResItem.RegularPrice)
            {
                IsPromotionalPriceVisible = false;
                PromotionalPrice = string.Empty;
            }
            // Rebuilds the label without the promotional pair, so it must follow the check above,
            // where the constructor turns the flag false.
            if (!IsPromotionalPriceVisible)
            {
                Price = $"Redovna cijena@{RegularPrice} KM@@Povrat@{CashbackAmount} KM";
            }

            // Runs last so either label variant is converted: each '@' becomes a line break, and
            // '@@' becomes a blank line between price groups.
            Price = Price.Replace("@", Environment.NewLine);
        }
    }
}
