/*
 * Loads one catalogue offer's details when the page is navigated to and exposes them as bindable
 * strings. OnNavigatedTo reads an int "ProductId" parameter, shows the loading popup, fetches the
 * details through the product service, and hands the response to SetUIValuesAsync, which formats
 * the prices into two-line labels. Navigation that returns from a popup is ignored, and with no
 * network the not-connected page is shown instead. SuccessImageLoad runs through its command; it
 * closes any open popup and marks the content as loaded.
 */
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using FFImageLoading;
using WELVELIN.Mobile.Facade.Services;
using Prism.Commands;
using Prism.Navigation;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using WELVELIN.Mobile.Core;
using BriroRex.Xamarin.Forms.Resources.Shared;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class ProductDetailsPageViewModel : BaseViewModel, INavigationAware
    {
        private readonly IProductService _productService;
        private readonly INavigationService _navigationService;
        private string imageUrl;
        private string name;
        private string description;
        private string premiumPrice;
        private string regularPrice;
        private string promotionalPrice;
        private string cashbackAmount;
        /// <summary>
        /// Holds the regular price as formatted number text before it is wrapped into the
        /// RegularPrice label; the two fields below do the same for cashback and promotional price.
        /// </summary>
        private string _regularPrice;
        /// <summary>
        /// Starts true, so the promotional price shows unless the response's promotional and
        /// regular prices match.
        /// </summary>
        private bool isPromotionalPriceVisible = true;
        private string _cashbackAmount;
        private string _promotionalPrice;

        public string ImageUrl
        {
            get => imageUrl;
            set => SetProperty(ref imageUrl, value);
        }

        public string Name
        {
            get => name;
            set => SetProperty(ref name, value);
        }
        public string Description
        {
            get => description;
            set => SetProperty(ref description, value);
        }
        public string PremiumPrice
        {
            get => premiumPrice;
            set => SetProperty(ref premiumPrice, value);
        }

        public string RegularPrice
        {
            get => regularPrice;
            set => SetProperty(ref regularPrice, value);
        }
        public string PromotionalPrice
        {
            get => promotionalPrice;
            set => SetProperty(ref promotionalPrice, value);
        }
        public string CashbackAmount
        {
            get => cashbackAmount;
            set => SetProperty(ref cashbackAmount, value);
        }
        public bool IsPromotionalPriceVisible
        {
            get => isPromotionalPriceVisible;
            set => SetProperty(ref isPromotionalPriceVisible, value);
        }
        public DelegateCommand SuccessImageLoadCommand { get; private set; }

        public ProductDetailsPageViewModel
        (
            INavigationService navigationService,
            IProductService productService
        )
        {
            _navigationService = navigationService;
            _productService = productService;
            // SuccessImageLoad can only be reached through this command.
            SuccessImageLoadCommand = new DelegateCommand(SuccessImageLoad);
        }

        private async void SuccessImageLoad()
        {
            // The popup is hidden only when the popup stack has entries, so invoking the command
            // with no popup open just sets IsContentLoaded.
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                await _navigationService.HideLoadingPopupAsync();

            }
            IsContentLoaded = true;
        }

        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Returning from a popup also calls this handler, and skipping it avoids fetching the
            // details again.
            if (parameters.IsFromPopup()) return;

            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            if (parameters.ContainsKey("ProductId"))
            {
                // This is a direct unboxing cast, so the parameter must have been stored as an
                // int; any other type throws InvalidCastException here, outside the try block.
                int _productId = (int)parameters["ProductId"];
                await _navigationService.ShowLoadingPopupAsync();
                try
                {
                    var res = await _productService.GetDetailsAsync(new CatalogueOfferDetailsReq() { Id = _productId });
                    // A null response leaves all properties at their previous values.
                    if (res != null)
                    {
                        SetUIValuesAsync(res);                     
                    }
                }
                catch (Exception e)
                {
                    e.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
                }
                // Runs after both success and a caught exception, so the loading popup opened
                // above is closed either way.
                await _navigationService.HideLoadingPopupAsync();

            }
        }
        private void SetUIValuesAsync(CatalogueOfferDetailsRes productDetailsResponse)
        {
            // Requests the cover image through FFImageLoading with a cache duration of 365 days,
            // in addition to binding the URL below.
            ImageService.Instance.LoadUrl(productDetailsResponse.CoverImageUrl, TimeSpan.FromDays(365));
            ImageUrl = productDetailsResponse.CoverImageUrl;
            Name = productDetailsResponse.Name;
            Description = productDetailsResponse.Description;
            // "N2" formats with group separators and exactly two decimals in the current culture;
            // for example, 1234.5 becomes "1,234.50" under en-US.
            _regularPrice = productDetailsResponse.RegularPrice.ToString("N2");
            // CashbackAmount may be null, which makes this field null; string concatenation below
            // treats null as empty, so the label then holds only its caption and the " KM" suffix.
            _cashbackAmount = productDetailsResponse.CashbackAmount?.ToString("N2");
            _promotionalPrice = productDetailsResponse.PromotionalPrice.ToString("N2");
            PremiumPrice = productDetailsResponse.PremiumPrice.ToString("N2");
            // Compares the raw values, not the formatted strings, and IsPromotionalPriceVisible is
            // only ever set to false here.
            if (productDetailsResponse.PromotionalPrice == productDetailsResponse.RegularPrice)
            {
                IsPromotionalPriceVisible = false;
            }

            // Each label puts a fixed caption on the first line and the formatted amount followed
            // by " KM" on the second.
            RegularPrice = "Redovna cijena"+Environment.NewLine + _regularPrice + " KM";
            PromotionalPrice = "Akcijska cijena"+Environment.NewLine + _promotionalPrice + " KM";
            CashbackAmount = "Povrat"+Environment.NewLine+ _cashbackAmount + " KM";
           
        }


        public void OnNavigatedFrom(INavigationParameters parameters)
        {

        }
    }
}
