/*
 * Loads gift campaigns each time the list page appears and exposes them as bindable rows.
 * OnAppearing runs LoadAsync, which empties Items and then either sends the user to a
 * not-connected page when there is no network, or shows a loading popup while it requests one page
 * of campaigns sorted by ActiveUntil descending. Each returned record has its cover image
 * preloaded before its row is added, and the no-records flag reflects whether any records came
 * back. GiftCampaignListItemViewModel is the get-only row type built from each grid record.
 */
using Prism.Commands;
using Prism.Mvvm;
using Prism.AppModel;
using WELVELIN.Public.Facade.Models;
using WELVELIN.Public.Facade.Models.GiftCampaign;
using System;
using Prism.Navigation;
using System.Threading.Tasks;
using Xamarin.Essentials.Interfaces;
using BriroRex.Core.Abstractions.Grid;
using System.Collections.ObjectModel;
using BriroRex.Xamarin.Forms.Extensions;
using WELVELIN.Mobile.UI.Resources.Shared;
using BriroRex.Xamarin.Forms.ErrorLogger;
using Xamarin.Essentials;
using WELVELIN.Mobile.Facade.Services;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Forms.ViewModels;
using WELVELIN.Mobile.UI.Infrastructure.Imaging;

namespace WELVELIN.Mobile.UI.ViewModels.GiftCampaign
{
    public class GiftCampaignListItemViewModel : BindableBase
    {
        /// <summary>
        /// Values are copied once; every property is get-only, so a row never changes after it is
        /// built.
        /// </summary>
        public GiftCampaignListItemViewModel(GiftCampaignGetGridResItem resItem)
        {
            this.Id = resItem.Id;
            this.Name = resItem.Name;
            this.CoverImageUrl = resItem.CoverImageUrl;
            this.ActiveFromFormatted = resItem.ActiveFromFormatted;
            this.ActiveUntilFormatted = resItem.ActiveUntilFormatted;
        }
        public int Id { get; }
        public string Name { get; }
        public string CoverImageUrl { get; }
        public string ActiveFromFormatted { get; }

        public string ActiveUntilFormatted { get; }

    }

    public class GiftCampaignListPageViewModel : AppBaseViewModel, IPageLifecycleAware
    {
        private readonly IConnectivity _connectivity;
        private readonly IImageHelper _imageHelper;
        private readonly IGiftCampaignService _giftCampaignService;
        public GiftCampaignListPageViewModel(INavigationService navigationService,
                                          IGiftCampaignService giftCampaignService,
                                          IPolicyService policyService,
                                          IProfileService profileService,
                                          IConnectivity connectivity,
                                          Prism.Events.IEventAggregator aggregator,
                                          IImageHelper imageHelper)
            : base(policyService, profileService, navigationService, aggregator)
        {
            this._giftCampaignService = giftCampaignService;
            this._connectivity = connectivity;
            this._imageHelper = imageHelper;

            // Items is created once here and afterwards only cleared and refilled by LoadAsync, so
            // views bound to this instance see every reload.
            this.Items = new ObservableCollection<GiftCampaignListItemViewModel>();
            this.ItemTappedCommand = new DelegateCommand<GiftCampaignListItemViewModel>(this.ItemTapped);
        }

        public ObservableCollection<GiftCampaignListItemViewModel> Items { get; set; }

        public DelegateCommand<GiftCampaignListItemViewModel> ItemTappedCommand { get; set; }
        
        private async void ItemTapped(GiftCampaignListItemViewModel item)
        {

        }

        /// <summary>
        /// Reloads every time the page appears, so coming back to the page discards the shown list
        /// and fetches it again.
        /// </summary>
        public async void OnAppearing()
        {
            await this.LoadAsync();
		}

        public void OnDisappearing()
        {
        }

        private async Task LoadAsync()
        {
            // Clearing first means the list is empty rather than stale even when the offline
            // branch below returns early.
            this.Items.Clear();

            if (this._connectivity.NetworkAccess == NetworkAccess.None)
            {
                await this._navigationService.ShowNotConnectedPage();
                return;
            }

            await this._navigationService.ShowLoadingPopupAsync();

            try
            {
                // Only page 1 with a page size of 10 is requested and nothing asks for more, so at
                // most 10 campaigns are shown, those with the latest ActiveUntil first.
                var response = await _giftCampaignService.GetGridAsync(new GiftCampaignGetGridReq
                {
                    PageNumber = 1,
                    PageSize = 10,
                    SortColumns = new GridPaginationOptions.SortColumn[]{
                        new GridPaginationOptions.SortColumn{ 
                            Direction = "DESC",
                            Name = "ActiveUntil"
                        }
                    }
                });

                if (response != null && response.Records.IsNotEmpty())
                {
                    foreach (var resItem in response.Records)
                    {
                        // Each preload is awaited in turn, so rows are added in the server's order
                        // and the loading popup stays up until every image preload has finished.
                        await this._imageHelper.PreloadAsync(resItem.CoverImageUrl);

                        this.Items.Add(new GiftCampaignListItemViewModel(resItem));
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
                // A failure in the request or in any preload is logged and shown as an alert; rows
                // added before it stay in the list, and because the exception is caught the popup
                // is still hidden below.
                ex.LogErrorWithDisplayAlert(ErrorMessages.UnexpectedError);
            }

            await this._navigationService.HideLoadingPopupAsync();
        }
    }
}
