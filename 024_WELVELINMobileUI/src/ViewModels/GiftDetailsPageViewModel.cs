/*
 * Shows one gift and lets the user open it through the gift service. OnNavigatedTo reads the "Id"
 * parameter and fetches the gift's status; for claimed gifts it also fetches the type details and
 * QR code text. GiftTapped asks the server to open the gift and fills the same fields from the
 * answer. Both methods share the loading popup and IsContentLoaded in the same way. When the gift
 * ends up opened, the popup stays up until the view reports the cover image through
 * ImageSuccessCommand or ImageErrorCommand; otherwise the method hides the popup itself.
 */
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Security.Facade;
using WELVELIN.Common.Core.Abstractions.Enumerations;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Resources.Shared;
using WELVELIN.Public.Facade.Models.Gift;
using Prism.AppModel;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Essentials.Interfaces;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class GiftDetailsPageViewModel : AppBaseViewModel, INavigationAware, IPageLifecycleAware
    {
        /// <summary>
        /// Injected connectivity, checked before each server call.
        /// </summary>
        private readonly IConnectivity _connectivity;
        private readonly IGiftService _giftService;
        private int id;
        private GiftStatus status;
        private string validUntilFormatted;
        private string qrCode;
        private string typeName;
        private string typeDescription;
        private string takeoverInstructions;
        private string typeCoverImageUrl;
        /// <summary>
        /// True only when the last status seen is Claimed, and it decides which code path hides the
        /// loading popup.
        /// </summary>
        private bool isOpened;

        public int Id { get => id; set => SetProperty(ref id, value); }
        public GiftStatus Status { get => status; set => SetProperty(ref status, value); }
        public string ValidUntilFormatted { get => validUntilFormatted; set => SetProperty(ref validUntilFormatted, value); }
        public string QrCode { get => qrCode; set => SetProperty(ref qrCode, value); }
        public string TypeName { get => typeName; set => SetProperty(ref typeName, value); }
        public string TypeDescription { get => typeDescription; set => SetProperty(ref typeDescription, value); }
        public string TakeoverInstructions { get => takeoverInstructions; set => SetProperty(ref takeoverInstructions, value); }
        public string TypeCoverImageUrl { get => typeCoverImageUrl; set => SetProperty(ref typeCoverImageUrl, value); }
        public bool IsOpened { get => isOpened; set => SetProperty(ref isOpened, value); }

        public DelegateCommand GiftTappedCommand { get; private set; }
        public DelegateCommand ImageSuccessCommand { get; private set; }
        public DelegateCommand ImageErrorCommand { get; private set; }

        public GiftDetailsPageViewModel(
            INavigationService navigationService,
            IGiftService giftService,
            IPolicyService policyService,
            IProfileService profileService,
            IConnectivity connectivity,
            IEventAggregator aggregator) : base(policyService, profileService, navigationService, aggregator)
        {
            this._giftService = giftService;
            this._connectivity = connectivity;

            this.GiftTappedCommand = new DelegateCommand(this.GiftTapped);
            this.ImageSuccessCommand = new DelegateCommand(this.ImageSuccess);
            this.ImageErrorCommand = new DelegateCommand(this.ImageError);
        }

        /// <summary>
        /// Opening a gift goes through the server; the popup shown here is hidden by ImageSuccess
        /// or ImageError once the cover image loads, or in this method when the gift stays closed.
        /// </summary>
        private async void GiftTapped()
        {
            // When offline, nothing is shown or requested beyond the not-connected page.
            if (this._connectivity.NetworkAccess == NetworkAccess.None)
            {
                await this._navigationService.ShowNotConnectedPage();
                return;
            }

            await this._navigationService.ShowLoadingPopupAsync();

            try
            {
                // Content is marked not loaded for the duration of the request; it is set back
                // either at the end of this method or by ImageSuccess.
                this.IsContentLoaded = false;

                var openResponse = await this._giftService.OpenAsync(new GiftOpenReq { Id = this.Id });

                if (openResponse != null)
                {
                    // Only a Claimed status counts as opened. Any other returned status leaves the
                    // popup hiding to the end of this method.
                    this.IsOpened = openResponse.Status == GiftStatus.Claimed;
                    this.TypeName = openResponse.TypeName;
                    this.TypeCoverImageUrl = openResponse.TypeCoverImageUrl;
                    this.TypeDescription = openResponse.TypeDescription;
                    this.TakeoverInstructions = openResponse.TakeoverInstructions;
                    // The QR code text is the string form of the response's Uid.
                    this.QrCode = openResponse.Uid.ToString();
                }
            }
            catch (Exception ex)
            {
                // On failure no image load follows, so the popup is hidden below.
                ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.UnexpectedError);
            }

            // For an opened gift the popup is hidden by the image callbacks; otherwise it is hidden here.
            if (!this.IsOpened)
            {
                this.IsContentLoaded = true;
                await this._navigationService.HideLoadingPopupAsync();
            }
        }

        /// <summary>
        /// The stack check means a second callback, or one arriving after the popup was already
        /// hidden, does not try to hide it again.
        /// </summary>
        private async void ImageSuccess()
        {
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                await this._navigationService.HideLoadingPopupAsync();
            }

            this.IsContentLoaded = true;
        }

        /// <summary>
        /// Hides the popup the same way as ImageSuccess but leaves IsContentLoaded as it was.
        /// </summary>
        private async void ImageError()
        {
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                await this._navigationService.HideLoadingPopupAsync();
            }
        }

        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Unlike the game pages, back navigation still reloads the gift; only returns from a
            // popup are skipped.
            if (parameters.IsFromPopup())
            {
                return;
            }

            if (this._connectivity.NetworkAccess == NetworkAccess.None)
            {
                await this._navigationService.ShowNotConnectedPage();
                return;
            }

            // Without an Id parameter nothing is loaded and no popup is shown.
            if (parameters.ContainsKey("Id"))
            {
                // The value is unboxed directly, so it must be an int; GiftListPageViewModel
                // passes the tapped item's Id under this key.
                this.Id = (int)parameters["Id"];

                await this._navigationService.ShowLoadingPopupAsync();

                try
                {
                    // A null response fails on the Status read below and ends in the catch, which
                    // shows the unexpected-error alert.
                    var response = await this._giftService.GetDetailsAsync(new GiftGetDetailsReq { Id = this.Id });

                    this.Status = response.Status;
                    this.ValidUntilFormatted = response.ValidUntilFormatted;
                    this.IsOpened = response.Status == GiftStatus.Claimed;

                    // Type details and the QR code are copied only for claimed gifts, so for any
                    // other status these fields keep their current values.
                    if (response.Status == GiftStatus.Claimed)
                    {
                        this.IsOpened = true;
                        this.TypeName = response.TypeName;
                        this.TypeCoverImageUrl = response.TypeCoverImageUrl;
                        this.TypeDescription = response.TypeDescription;
                        this.TakeoverInstructions = response.TakeoverInstructions;
                        this.QrCode = response.Uid.ToString();
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.UnexpectedError);
                }

                // For a claimed gift the popup is left to the image callbacks. A fetch that fails
                // before IsOpened is updated leaves its previous value, so the popup is hidden
                // here for a gift not yet shown as opened.
                if (!this.IsOpened)
                {
                    this.IsContentLoaded = true;
                    await this._navigationService.HideLoadingPopupAsync();
                }
            }
        }

        public void OnAppearing()
        {
        }

        public void OnDisappearing()
        {
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }
    }
}
