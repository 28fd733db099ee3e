/*
 * Shows the app inbox as a list with an in-memory text search. Two collections are kept:
 * _appInboxMessages holds every loaded message and AppInboxMessages holds what is displayed. This
 * lets a search filter the list and later restore it without reloading. Loading first reads the
 * local repository into both. Then, with network access, it fetches from the API service, stores
 * the response in the repository and replaces both collections with items built from the response.
 * Selecting an item opens the details page with the item under the key "Model".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Facade.Repositories;
using BriroRex.Xamarin.Comm.Models;
using BriroRex.Xamarin.Comm.Wrapper;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.ViewModels
{
    public class AppInboxMessagePageViewModel : BaseViewModel, INavigatedAware
    {
        private readonly IPolicyService _policyService;

        private readonly INavigationService _navigationService;
        private readonly IAppInboxMessageService _appInboxMessageService;
        private readonly IAppInboxMessageRepository _appInboxMessageRepository;

        /// <summary>
        /// Unfiltered source for searching and for restoring the list. It must match what was last
        /// loaded, which Refresh and the two load steps maintain.
        /// </summary>
        private List<AppInboxMessageListItemModel> _appInboxMessages = new List<AppInboxMessageListItemModel>();
        public ObservableRangeCollection<AppInboxMessageListItemModel> AppInboxMessages { get; private set; }
        
        private bool isSearchPartVisible;

        public bool IsSearchPartVisible
        {
            get { return isSearchPartVisible; }
            set { SetProperty(ref isSearchPartVisible, value); }
        }

        private string searchEntry;

        public string SearchEntry
        {
            get { return searchEntry; }
            set { SetProperty(ref searchEntry, value); }
        }

        public DelegateCommand<AppInboxMessageListItemModel> OpenDetailsPageCommand { get; private set; }

        public DelegateCommand RefreshCommand { get; private set; }

        /// <summary>
        /// Terms entered in the search input. Filtering uses only the first term, so later
        /// additions do not change the result.
        /// </summary>
        public ObservableRangeCollection<string> SearchTerms { get; set; }

        public DelegateCommand InputViewCompletedCommand { get; set; }

        public DelegateCommand ChildRemovedCommand { get; set; }

        public DelegateCommand ShowHideSearchCommand { get; set; }

        /// <summary>
        /// Ends a search by showing the full list again from _appInboxMessages, reopening the input
        /// and hiding the search panel. SearchTerms is left as it is.
        /// </summary>
        private void ChildRemoved()
        {
            IsInputViewVisible = true;

            AppInboxMessages.Clear();
            AppInboxMessages.AddRange(_appInboxMessages);

            SearchEntry = String.Empty;
            IsSearchPartVisible = false;
            IsNoSearchResultsMessageVisible = false;
        }

        private bool isInputViewVisible = true;

        public bool IsInputViewVisible
        {
            get { return isInputViewVisible; }
            set { SetProperty(ref isInputViewVisible, value); }
        }

        /// <summary>
        /// Adds the typed text as a term and hides the input. It then filters _appInboxMessages by
        /// a case-insensitive substring match of the first term against Title or Body. For example,
        /// the term "PAY" keeps a message titled "Payment due" and one whose body contains "repay".
        /// An empty result shows the no-search-results message; a non-empty one leaves that flag as
        /// it was.
        /// </summary>
        private void InputViewCompleted()
        {
            SearchTerms.Add(SearchEntry);

            if (SearchTerms.Any())
                IsInputViewVisible = false;

            // Filtering logic
            AppInboxMessages.Clear();
            AppInboxMessages.AddRange(_appInboxMessages.Where(aim => aim.Title.ToLower().Contains(SearchTerms.ElementAt(0).ToLower())
                                                                     || aim.Body.ToLower().Contains(SearchTerms.ElementAt(0).ToLower())));
            if(!AppInboxMessages.Any())
                IsNoSearchResultsMessageVisible = true;
        }
        
        public AppInboxMessagePageViewModel(INavigationService navigationService, 
                                    IPolicyService policyService,
                                    IAppInboxMessageService appInboxMessageService,
                                    IAppInboxMessageRepository appInboxMessageRepository)
        {
            _policyService = policyService;
            _navigationService = navigationService;
            _appInboxMessageService = appInboxMessageService;
            _appInboxMessageRepository = appInboxMessageRepository;

            AppInboxMessages = new ObservableRangeCollection<AppInboxMessageListItemModel>();

            OpenDetailsPageCommand = new DelegateCommand<AppInboxMessageListItemModel>(OpenDetailsPage);

            RefreshCommand = new DelegateCommand(Refresh);
            
            InputViewCompletedCommand = new DelegateCommand(InputViewCompleted);
            SearchTerms = new ObservableRangeCollection<string>();

            ChildRemovedCommand = new DelegateCommand(ChildRemoved);
            
            // Toggles the search panel. It reads the backing field, which matches the property
            // because the setter writes it.
            ShowHideSearchCommand = new DelegateCommand(() =>
            {
                IsSearchPartVisible = !isSearchPartVisible;
            });
        }

        /// <summary>
        /// Ignores a null selection. The key "Model" must match the one
        /// AppInboxMessageDetailsPageViewModel reads in OnNavigatedTo.
        /// </summary>
        private async void OpenDetailsPage(AppInboxMessageListItemModel selectedItem)
        {
            if (selectedItem == null)
                return;

            var navigationParams = new NavigationParameters();
            navigationParams.Add("Model", selectedItem);

            await _navigationService.NavigateAsync("AppInboxMessageDetailsPage", navigationParams);
        }

        /// <summary>
        /// Both collections are emptied before the fetch, because InitialDataFetch appends cached
        /// items rather than replacing them.
        /// </summary>
        private async void Refresh()
        {
            AppInboxMessages.Clear();
            _appInboxMessages.Clear();
            await InitialDataFetch();
        }

        /// <summary>
        /// Without "PublicReadAppInboxMessages" both lists stay as they are, which is empty after
        /// Refresh. Cached items are shown before the API call, so the list has content while
        /// waiting.
        /// </summary>
        private async Task InitialDataFetch()
        {
            IsInternetConnectionInfoMessageVisible = false;
            IsNoResultsMessageVisible = false;
            IsNoSearchResultsMessageVisible = false;

            if (!_policyService.Satisfies("PublicReadAppInboxMessages"))
                return;

            var appInboxMessagesFromLocalDb = await GetDataFromLocalDb();

            if (appInboxMessagesFromLocalDb != null && appInboxMessagesFromLocalDb.Any())
            {
                AppInboxMessages.AddRange(appInboxMessagesFromLocalDb);

                foreach (var appInboxMessage in appInboxMessagesFromLocalDb)
                {
                    _appInboxMessages.Add(appInboxMessage);
                }
            }

            await LoadDataFromAPIService();
        }

        private async Task<IEnumerable<AppInboxMessageListItemModel>> GetDataFromLocalDb()
        {
            return await _appInboxMessageRepository.GetAllAsync();
        }

        private async Task LoadDataFromAPIService()
        {
            // Offline, the cached items remain and only the connection message is shown. The
            // loading popup is not opened here.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                IsInternetConnectionInfoMessageVisible = true;
                return;
            }

            await _navigationService.ShowLoadingPopupAsync();

            try
            {
                // The request carries the content hash stored in the shared preferences wrapper.
                var appInboxMessageGetListResponse = await _appInboxMessageService.GetListAsync(new AppInboxMessageGetListReq { ContentHash = CommPreferencesWrapper.AppInboxMessageContentHash });

                if (appInboxMessageGetListResponse != null)
                {
                    if (appInboxMessageGetListResponse.AppInboxMessages != null &&
                        appInboxMessageGetListResponse.AppInboxMessages.Any())
                    {
                        IsNoResultsMessageVisible = false;

                        // The response is written to the repository before the display changes. If
                        // the write throws, the list keeps the cached items and an error alert is
                        // shown.
                        await _appInboxMessageRepository.CreateAsync(appInboxMessageGetListResponse);

                        if (AppInboxMessages.Any())
                        {
                            AppInboxMessages.Clear();
                        }

                        // The display is built straight from the response, and the search
                        // source takes the same items, so a search right after a sync filters them.
                        _appInboxMessages = appInboxMessageGetListResponse.AppInboxMessages.Select(x => new AppInboxMessageListItemModel(x)).ToList();
                        AppInboxMessages.AddRange(_appInboxMessages);
                    }
                    else
                    {
                        // An empty or missing message list shows the no-results message, even if
                        // cached messages are still displayed.
                        IsNoResultsMessageVisible = true;
                        IsInternetConnectionInfoMessageVisible = false;
                        IsNoSearchResultsMessageVisible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown as the generic request error. The popup is hidden
                // afterwards in either case.
                ErrorLogger.LogErrorWithDisplayAlert(ex, InfoUserMessagesResource.RequestErrorMessage);
            }

            await _navigationService.HideLoadingPopupAsync();
        }
        
        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Ukoliko navigacija dolazi sa modal panela ne radimo nista
            if (parameters.IsFromPopup())
                return;

            // Ukoliko je navigacija nazad ne radimo nista
            if (parameters.GetNavigationMode() == NavigationMode.Back)
                return;

            await InitialDataFetch();
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }

    }

}
