/*
 * Shows the activity feed as a list. Each fetch first fills Entries from the local repository.
 * Then, when the network is available, it asks the API service for entries, stores the response
 * through the repository and rebuilds Entries by reading the repository again. After every fill,
 * the whole Entries collection is published through FeedEntriesUpdatedEvent, so subscribers
 * receive the live collection itself. Fetches run on forward navigation to the page and on the
 * refresh command. Opening a detail page is driven by FeedEntryOpenDetailsEvent, which carries the
 * target page name and its navigation parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ActivityFeedEntry;
using BriroRex.Xamarin.Comm.Events;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Facade.Repositories;
using BriroRex.Xamarin.Comm.Models;
using BriroRex.Xamarin.Comm.Models.ActivityFeedEntry;
using BriroRex.Xamarin.Comm.Wrapper;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.ViewModels
{
    public class ActivityFeedEntryPageViewModel : BaseViewModel, INavigatedAware
    {
        private readonly IPolicyService _policyService;
        private readonly IEventAggregator _eventAggregator;

        private readonly INavigationService _navigationService;
        private readonly IActivityFeedEntryService _activityFeedEntryService;
        private readonly IActivityFeedEntryRepository _activityFeedEntryRepository;
        private readonly IAppInboxMessageRepository _appInboxMessageRepository;

        /// <summary>
        /// Bound list of feed entries. It is cleared and refilled rather than replaced, so the
        /// binding and the object handed to FeedEntriesUpdatedEvent stay the same instance.
        /// </summary>
        public ObservableRangeCollection<ActivityFeedEntryGetListItemModel> Entries { get; private set; }
        
        public DelegateCommand RefreshCommand { get; private set; }


        public ActivityFeedEntryPageViewModel(INavigationService navigationService, 
                                 IPolicyService policyService,
                                 IActivityFeedEntryService activityFeedEntryService,
                                 IActivityFeedEntryRepository activityFeedEntryRepository,
                                 IAppInboxMessageRepository appInboxMessageRepository,
                                 IEventAggregator eventAggregator)
        {
            _policyService = policyService;
            _eventAggregator = eventAggregator;
            _navigationService = navigationService;
            _activityFeedEntryService = activityFeedEntryService;
            _activityFeedEntryRepository = activityFeedEntryRepository;
            _appInboxMessageRepository = appInboxMessageRepository;
            
            Entries = new ObservableRangeCollection<ActivityFeedEntryGetListItemModel>();

            RefreshCommand = new DelegateCommand(Refresh);

            // Any publisher of FeedEntryOpenDetailsEvent triggers navigation through this page's
            // navigation service.
            _eventAggregator.GetEvent<FeedEntryOpenDetailsEvent>().Subscribe(OpenDetailsPage);
        }

        /// <summary>
        /// Navigates to the page name carried by the event, with the parameters it carries. The
        /// model must be non-null, as its members are read without a check.
        /// </summary>
        private async void OpenDetailsPage(Models.FeedEntryNavigationModel.FeedEntryNavigationModel navigationModel)
        {
            await _navigationService.NavigateAsync(navigationModel.Name, navigationModel.NavigationParameter);
        }

        /// <summary>
        /// Clears the list before fetching. If the read policy is not satisfied, the page is left
        /// empty.
        /// </summary>
        private async void Refresh()
        {
            Entries.Clear();
            await InitialDataFetch();
        }

        /// <summary>
        /// Resets all three info messages first. Cached entries are shown before the network call,
        /// so the page has content while the API is contacted. Without the policy
        /// "PublicReadActivityFeedEntries" nothing is loaded. Cached entries are appended to
        /// whatever Entries already holds.
        /// </summary>
        private async Task InitialDataFetch()
        {
            IsInternetConnectionInfoMessageVisible = false;
            IsNoResultsMessageVisible = false;
            IsNoSearchResultsMessageVisible = false;
            
            if (!_policyService.Satisfies("PublicReadActivityFeedEntries"))
                return;

            var activityFeedEntriesFromLocalDb = await GetDataFromLocalDb();

            if (activityFeedEntriesFromLocalDb != null && activityFeedEntriesFromLocalDb.Any())
            {
                Entries.AddRange(activityFeedEntriesFromLocalDb);
                _eventAggregator.GetEvent<FeedEntriesUpdatedEvent>().Publish(Entries);
            }

            await LoadDataFromAPIService();
        }

        private async Task<IEnumerable<ActivityFeedEntryGetListItemModel>> GetDataFromLocalDb()
        {
            return await _activityFeedEntryRepository.GetAllAsync();
        }

        private async Task LoadDataFromAPIService()
        {
            // With no network, the cached entries stay on screen and only the connection message
            // is shown. The loading popup is not opened in this branch, so no hide call is needed.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                IsInternetConnectionInfoMessageVisible = true;
                return;
            }
            
            await _navigationService.ShowLoadingPopupAsync();

            try
            {
                // The request carries the content hash kept in the shared preferences wrapper.
                var activityFeedEntryGetListResponse = await _activityFeedEntryService.GetListAsync(new ActivityFeedEntryGetListReq { ContentHash = CommPreferencesWrapper.ActivityFeedEntryContentHash });
                
                // A null response leaves Entries and the messages untouched.
                if(activityFeedEntryGetListResponse != null)
                {
                    if (activityFeedEntryGetListResponse.ActivityFeedEntries != null &&
                        activityFeedEntryGetListResponse.ActivityFeedEntries.Any())
                    {
                        IsNoResultsMessageVisible = false;

                        // The response is stored first and Entries is then rebuilt from the
                        // repository. The list therefore shows what the local store holds after
                        // the write, not the raw response.
                        await _activityFeedEntryRepository.CreateAsync(activityFeedEntryGetListResponse);

                        if (Entries.Any())
                        {
                            Entries.Clear();
                        }

                        var activityFeedEntriesFromLocalDb = await GetDataFromLocalDb();

                        if (activityFeedEntriesFromLocalDb != null && activityFeedEntriesFromLocalDb.Any())
                        {
                            Entries.AddRange(activityFeedEntriesFromLocalDb);
                            _eventAggregator.GetEvent<FeedEntriesUpdatedEvent>().Publish(Entries);
                        }
                    }
                    else
                    {
                        // An empty or missing entry list shows the no-results message, even when
                        // cached entries from the local read are still in Entries.
                        IsNoResultsMessageVisible = true;
                        IsInternetConnectionInfoMessageVisible = false;
                        IsNoSearchResultsMessageVisible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the call, the store or the reread is logged and shown to the user
                // as the generic request error. Execution continues, so the loading popup is still
                // hidden.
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
