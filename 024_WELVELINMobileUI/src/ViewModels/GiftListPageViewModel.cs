/*
 * Lists the user's gifts each time the page appears and routes taps to the gift details page.
 * OnAppearing empties Gifts and checks the network, then fetches the list inside the loading
 * popup. It converts each entry into a GiftListItemModel with a status icon and, for entries not
 * yet opened, a placeholder name. ItemTapped passes the gift's Id under the "Id" key that
 * GiftDetailsPageViewModel reads.
 */
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Security.Facade;
using WELVELIN.Common.Core.Abstractions.Enumerations;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Models.Gifts;
using WELVELIN.Mobile.UI.Resources.Shared;
using WELVELIN.Mobile.UI.Resources.Views;
using WELVELIN.Public.Facade.Models.Gift;
using Prism.AppModel;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using System;
using System.Collections.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Essentials.Interfaces;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class GiftListPageViewModel : AppBaseViewModel, INavigationAware, IPageLifecycleAware
    {
        private readonly IConnectivity _connectivity;
        private readonly IGiftService _giftService;

        public DelegateCommand<GiftListItemModel> ItemTappedCommand { get; private set; }
        /// <summary>
        /// Only the constructor assigns this collection; its contents are rebuilt on every
        /// appearance.
        /// </summary>
        public ObservableCollection<GiftListItemModel> Gifts { get; set; }

        public GiftListPageViewModel(
            INavigationService navigationService,
            IGiftService giftService,
            IPolicyService policyService,
            IProfileService profileService,
            IConnectivity connectivity,
            IEventAggregator aggregator) : base(policyService, profileService, navigationService, aggregator)
        {
            this._giftService = giftService;
            this._connectivity = connectivity;

            this.Gifts = new ObservableCollection<GiftListItemModel>();

            this.ItemTappedCommand = new DelegateCommand<GiftListItemModel>(this.ItemTapped);
        }

        private async void ItemTapped(GiftListItemModel tappedItem)
        {
            if (tappedItem != null)
            {
                // Only Unopened and Claimed gifts open the details page; Expired and Opened taps do
                // nothing.
                if (tappedItem.Status == GiftStatus.Unopened || tappedItem.Status == GiftStatus.Claimed)
                {
                    await this._navigationService.NavigateAsync(
                        nameof(Views.GiftDetailsPage),
                        new NavigationParameters
                        {
                            { "Id", tappedItem.Id },
                        });
                }
            }
        }

        public async void OnAppearing()
        {
            // The list is cleared before the network check, so when offline it is shown empty
            // rather than with entries from an earlier visit.
            this.Gifts.Clear();

            if (this._connectivity.NetworkAccess == NetworkAccess.None)
            {
                await this._navigationService.ShowNotConnectedPage();
                return;
            }

            await this._navigationService.ShowLoadingPopupAsync();

            try
            {
                var response = await this._giftService.GetListAsync();

                // An empty result turns the no-records message on. An exception leaves that flag
                // as it was and shows the alert instead.
                if (response.IsNotEmpty())
                {
                    foreach (var item in response)
                    {
                        var listItem = new GiftListItemModel() { Id = item.Id, TypeName = item.TypeName, IsOpened = item.IsOpened, Status = item.Status, ClaimedFormatted = item.ClaimedFormatted, ValidUntilFormatted = item.ValidUntilFormatted };

                        // Each of the four handled statuses gets its own glyph string; any other
                        // status leaves Icon unset.
                        switch (item.Status)
                        {
                            case GiftStatus.Unopened:
                                listItem.Icon = "\uf06b";
                                break;

                            case GiftStatus.Claimed:
                                listItem.Icon = "\uf49c";
                                break;

                            case GiftStatus.Expired:
                                listItem.Icon = "\uf467";
                                break;

                            case GiftStatus.Opened:
                                listItem.Icon = "\uf1da";
                                break;
                        }

                        // An entry whose IsOpened is false shows the localized placeholder instead
                        // of its real type name, whatever its status, while still keeping its
                        // status icon.
                        if (!listItem.IsOpened)
                        {
                            listItem.TypeName = GiftListPageResource.UnopenedGift;
                        }

                        this.Gifts.Add(listItem);
                    }

                    this.IsNoRecordsMessageVisible = false;
                }
                else
                {
                    this.IsNoRecordsMessageVisible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.UnexpectedError);
            }

            // Reached after both success and caught failures, so once the popup has been shown
            // above it is always hidden.
            await this._navigationService.HideLoadingPopupAsync();
        }

        public void OnDisappearing()
        {
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }

        public void OnNavigatedTo(INavigationParameters parameters)
        {
        }
    }
}
