/*
 * Drives the card page. Each time the page appears, and if the policy allows reading the virtual
 * card number, the page shows that number as a QR code. It uses the value cached in
 * WELVELINPreferencesWrapper when there is one, and otherwise fetches it behind a loading popup.
 * It then asks the profile service for the number again and updates both the cache and the QR code
 * only when the number has changed. After that it loads the cashback balance and the optional
 * transferred-balance lines. Connectivity is checked before each network phase, and an offline
 * device is sent to the not-connected page.
 */
using System;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Security.Wrapper;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Helpers;
using WELVELIN.Mobile.UI.Resources.Views;
using WELVELIN.Public.Facade.Models.Profile;
using Prism.AppModel;
using Prism.Navigation;
using Xamarin.Essentials;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class CardPageViewModel : BaseViewModel, INavigatedAware, IPageLifecycleAware
    {
        private readonly INavigationService _navigationService;
        private readonly IProfileService _profileService;
        private readonly IPolicyService _policyService;
        private string fullName;
        public string FullName
        {
            get => fullName;
            set => SetProperty(ref fullName, value);
        }

        /// <summary>
        /// Both this and CashbackBalance start as empty strings, so the bindings have a non-null
        /// value before the first load.
        /// </summary>
        private string qrCode = string.Empty;
        public string QRCode
        {
            get => qrCode;
            set => SetProperty(ref qrCode, value);
        }

        private string cashbackBalance = string.Empty;
        public string CashbackBalance
        {
            get => cashbackBalance;
            set => SetProperty(ref cashbackBalance, value);
        }
        
        private string remainingTransferedCashbackBalanceText;
        public string RemainingTransferedCashbackBalanceText
        {
            get => remainingTransferedCashbackBalanceText;
            set => SetProperty(ref remainingTransferedCashbackBalanceText, value);
        }

        private string remainingTransferedCashbackBalanceValidUntilText;
        public string RemainingTransferedCashbackBalanceValidUntilText
        {
            get => remainingTransferedCashbackBalanceValidUntilText;
            set => SetProperty(ref remainingTransferedCashbackBalanceValidUntilText, value);
        }

        /// <summary>
        /// Controls the transferred-cashback lines. It changes only after a non-null balance
        /// response.
        /// </summary>
        private bool isRemainingTransferedCashbackBalancePartVisible;

        public bool IsRemainingTransferedCashbackBalancePartVisible
        {
            get => isRemainingTransferedCashbackBalancePartVisible;
            set => SetProperty(ref isRemainingTransferedCashbackBalancePartVisible, value);
        }

        /// <summary>
        /// Hidden while the first card number is being fetched, and shown once a number is
        /// available.
        /// </summary>
        private bool isQRCodeVisible;

        public bool IsQRCodeVisible
        {
            get => isQRCodeVisible;
            set => SetProperty(ref isQRCodeVisible, value);
        }

        /// <summary>
        /// Refreshes the card number without a loading popup or an alert. The cache and QRCode
        /// change only when the response is non-null and its number differs from the cached one, so
        /// an unchanged number raises no property change. Errors are only logged.
        /// </summary>
        private async System.Threading.Tasks.Task GetVirtualCardNumber()
        {
            try
            {
                var response = await _profileService.GetVirtualCardNumberAsync();
                
                if (response != null && !string.Equals(response.VirtualCardNumber, WELVELINPreferencesWrapper.VirtualCardNumber))
                {
                    WELVELINPreferencesWrapper.VirtualCardNumber = response.VirtualCardNumber;
                    QRCode = response.VirtualCardNumber;
                }
            }
            catch (Exception e)
            {
                e.LogError();
            }
        }

        /// <summary>
        /// Used when no number is cached. It hides the QR code first. When offline, it shows the
        /// not-connected page and returns before any request is made. Otherwise it fetches the
        /// number behind a loading popup: success sets the QR code and the cache and makes the code
        /// visible, while a failure alerts the user and leaves the code hidden.
        /// </summary>
        private async System.Threading.Tasks.Task GetInitialVirtualCardNumber()
        {
            IsQRCodeVisible = false;
            
            if (Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            await _navigationService.ShowLoadingPopupAsync();
            
            try
            {
                var initialResponse = await _profileService.GetVirtualCardNumberAsync();

                if (initialResponse != null)
                {
                    QRCode = initialResponse.VirtualCardNumber;
                    IsQRCodeVisible = true;
                    WELVELINPreferencesWrapper.VirtualCardNumber = initialResponse.VirtualCardNumber;
                }
            }
            catch (Exception e)
            {
                e.LogErrorWithDisplayAlert(BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.UnableToSync);
            }

            // Runs after both the success path and the caught-failure path, so the popup shown
            // above is closed either way.
            await _navigationService.HideLoadingPopupAsync();
        }

        public CardPageViewModel(INavigationService navigationService,
            IProfileService profileService,
            IPolicyService policyService)
        {
            _navigationService = navigationService;
            _profileService = profileService;
            _policyService = policyService;
        }

        public async void OnAppearing()
        {
            // Without this policy the page loads nothing, not even the full name.
            var canReadVirtualCardNumber = _policyService.Satisfies("PublicReadVirtualCardNumber");

            if (!canReadVirtualCardNumber)
            {
                return;
            }
            
            FullName = SecurityPreferencesWrapper.FullName;

            // A missing or empty cache takes the blocking first-fetch path, while a cached number
            // is shown at once.
            if (string.IsNullOrEmpty(WELVELINPreferencesWrapper.VirtualCardNumber))
            {
                await GetInitialVirtualCardNumber();

                // When offline at this point, GetInitialVirtualCardNumber has already shown the
                // not-connected page, so returning here avoids showing it a second time.
                if (Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.None)
                {
                    return;
                }
            }
            else
            {
                IsQRCodeVisible = true;
                QRCode = WELVELINPreferencesWrapper.VirtualCardNumber;
            }
            
            // Runs on both paths. If it returns the same number that is already cached, nothing
            // changes.
            await GetVirtualCardNumber();
            
            // On the cached-number path this is the first connectivity check, so an offline device
            // still sees the cached QR code but gets no balance.
            if (Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            await _navigationService.ShowLoadingPopupAsync();
            
            try
            {
                var cashbackBalanceResponse = await _profileService.GetCashbackBalanceAsync();

                if (cashbackBalanceResponse != null)
                {
                    CashbackBalance = cashbackBalanceResponse.CashbackBalanceFormatted;

                    // The transferred balance part is shown for a non-zero balance and hidden
                    // otherwise.
                    if (cashbackBalanceResponse.RemainingTransferedCashbackBalance != decimal.Zero)
                    {
                        IsRemainingTransferedCashbackBalancePartVisible = true;
                        
                        // The label and the formatted amount are joined with a space. On the next
                        // line, the valid-until label and date are wrapped in parentheses, as in
                        // "(label date)".
                        RemainingTransferedCashbackBalanceText =
                            $"{TransactionPageResource.RemainingTransferedCashbackBalance} {cashbackBalanceResponse.RemainingTransferedCashbackBalanceFormatted}";
                        
                        RemainingTransferedCashbackBalanceValidUntilText =
                            $"({TransactionPageResource.RemainingTransferedCashbackBalanceValidUnitil} {cashbackBalanceResponse.TransferedCashbackValidUntil})";
                    }
                    else
                    {
                        IsRemainingTransferedCashbackBalancePartVisible = false;
                    }
                }
            }
            catch (Exception e)
            {
                // A failure to load the balance is only logged, whereas a failed first card-number
                // fetch shows an alert.
                e.LogError();
            }
            
            await _navigationService.HideLoadingPopupAsync();
            
        }
        
        public void OnNavigatedTo(INavigationParameters parameters)
        {
            // The result is not used, and all loading happens in OnAppearing.
            parameters.IsFromPopup();
        }

        public void OnDisappearing()
        {
        }
        
        public void OnNavigatedFrom(INavigationParameters parameters)
        {
           
        }
    }
}
