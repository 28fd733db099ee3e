/*
 * Shows the user's cashback grants as an infinitely scrolling list, fetched page by page from the
 * cashback grant service. InitialDataFetch loads the first page into CashbackGrants and records
 * the total the service reports. After that, the collection's OnLoadMore callback calls
 * LoadItemsAsync, which works out the next page number from how many items are loaded and stops
 * once that count reaches the total. Both methods share one request object whose PageNumber is
 * overwritten before each call. Loading starts on navigation to the page unless IsFromPopup
 * reports a return from a popup, and the refresh command clears the list and starts again from
 * page one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Models.CashbackGrants;
using WELVELIN.Public.Facade.Models.CashbackGrant;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms.Extended;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class CashbackGrantPageViewModel : BaseViewModel, INavigationAware
    {        
        private readonly IPolicyService _policyService;
        private readonly INavigationService _navigationService;
        private readonly ICashbackGrantService _cashbackGrantService;
        /// <summary>
        /// Serves both as the page size of every request and as the divisor when the next page
        /// number is worked out.
        /// </summary>
        private readonly int _pageSize = 10;
        private bool isListVisible;
        private bool isRefreshing;

        public InfiniteScrollCollection<CashbackGrantModel> CashbackGrants { get; set; }

        public bool IsListVisible
        {
            get => isListVisible;
            set => SetProperty(ref isListVisible, value);
        }
       
        public bool IsRefreshing
        {
            get => isRefreshing;
            set => SetProperty(ref isRefreshing, value);
        }

        public DelegateCommand RefreshCommand { get; private set; }

        /// <summary>
        /// The total record count reported by the service. It is null until a page with records
        /// arrives, and while it is null LoadItemsAsync does not treat the list as complete.
        /// </summary>
        private int? _totalCount;
        /// <summary>
        /// A single request reused for every page. Only PageNumber and PageSize change between
        /// calls.
        /// </summary>
        private CashbackGrantListReq _cashbackGrantListReq;
        
        public CashbackGrantPageViewModel(ICashbackGrantService cashbackGrantService, INavigationService navigationService, IPolicyService policyService)
        {
            _cashbackGrantService = cashbackGrantService;
            _navigationService = navigationService;
            _policyService = policyService;
            CashbackGrants = new InfiniteScrollCollection<CashbackGrantModel>();
            // OnLoadMore is the hook through which the infinite scroll collection asks for more
            // items, and LoadItemsAsync supplies them.
            CashbackGrants = new InfiniteScrollCollection<CashbackGrantModel>
            {
                OnLoadMore = async () => { return await LoadItemsAsync(); }
            };
            _cashbackGrantListReq = new CashbackGrantListReq()
                {
                    PageSize = _pageSize,
                    PageNumber = 1,          
                };
        
            RefreshCommand = new DelegateCommand(Refresh);
        }

        /// <summary>
        /// Clears the list before fetching again, and keeps IsRefreshing true while the fetch runs.
        /// </summary>
        private async void Refresh()
        {
            CashbackGrants.Clear();

            IsRefreshing = true;
            
            await InitialDataFetch();

            IsRefreshing = false;
        }
        
        async Task InitialDataFetch()
        {
            // Without this policy nothing is fetched, and the list stays as it is.
            var canReadCashbackGrants = _policyService.Satisfies("PublicReadCashbackGrants");

            if (!canReadCashbackGrants)
            {
                return;
            }
            
            if (Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.None)
            {
               
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            
            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                // Resets paging to page one, because LoadItemsAsync may have advanced PageNumber.
                _cashbackGrantListReq.PageNumber = 1;
                _cashbackGrantListReq.PageSize = _pageSize;

                var cashbackGrantData = await _cashbackGrantService.GetListAsync(_cashbackGrantListReq);

                if (cashbackGrantData != null && cashbackGrantData.Records.Any())
                {
                    IsNoRecordsMessageVisible = false;

                    // Existing items are dropped only when the new first page has records. An
                    // empty response leaves the current list in place and shows the no-records
                    // message.
                    if (CashbackGrants != null && CashbackGrants.Any())
                    {
                        CashbackGrants.Clear();
                        _totalCount = null;
                    }

                    IsListVisible = true;

                    CashbackGrants.AddRange(cashbackGrantData.Records.Select(x => new CashbackGrantModel(x)));

                    _totalCount = cashbackGrantData.Total;
                }
                else
                {
                    IsNoRecordsMessageVisible = true;
                }

            }
            catch(Exception e)
            {
                e.LogErrorWithDisplayAlert(BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.UnableToSync);
            }
            await _navigationService.HideLoadingPopupAsync();
           
        }
        
        /// <summary>
        /// Returns null when there is nothing to add: when the end has been reached, when the
        /// request fails, or when it returns no records.
        /// </summary>
        private async Task<IEnumerable<CashbackGrantModel>> LoadItemsAsync()
        {
            IEnumerable<CashbackGrantModel> response = null;

            // Integer division of loaded items by page size gives the number of full pages already
            // loaded. For example, 20 items with size 10 give 2, so page 3 is requested next, and
            // 25 items also give 2.
            int nextPageNumber = (CashbackGrants.Count / _pageSize);

            // Stops when the loaded count equals the known total or exceeds it. While _totalCount
            // is null the lifted comparison is false, so loading goes ahead.
            if ((_totalCount != null && CashbackGrants.Count != 0 && _totalCount == CashbackGrants.Count) || _totalCount < CashbackGrants.Count)
            {
                return null;
            }

            _cashbackGrantListReq.PageNumber = nextPageNumber + 1;

            await _navigationService.ShowLoadingPopupAsync();
            
            try
            {
                var cashbackGrantData = await _cashbackGrantService.GetListAsync(_cashbackGrantListReq);

                if (cashbackGrantData != null && cashbackGrantData.Records.Any())
                {
                    IsNoRecordsMessageVisible = false;

                    _totalCount = cashbackGrantData.Total;

                    // ToList materializes the models, so the collection receives a fixed list
                    // rather than a deferred query.
                    response = cashbackGrantData.Records.Select(x => new CashbackGrantModel(x)).ToList();
                }
            }
            catch(Exception e)
            {
                e.LogErrorWithDisplayAlert(BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.UnableToSync);
            }
            
            await _navigationService.HideLoadingPopupAsync();

            return response;
        }
        
        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // When IsFromPopup returns true, the loaded list is kept instead of being fetched
            // again.
            var isFromPopup = parameters.IsFromPopup();

            if (isFromPopup)
            {
                return;
            }
            await InitialDataFetch();
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
            
        }
    }
}
