/*
 * Drives a chat channel browser page. It fetches chat channels through IChatChannelsService, sorts
 * them and publishes them through AllChannels. The user can filter by text and chat type, load
 * more results, join or create rooms, and open a channel. Page lifecycle callbacks run a polling
 * loop: each GetChannels call disposes the pending one-shot timer and, while the page is active,
 * schedules a new one that calls GetChannels again five seconds later. The lifecycle handlers, the
 * command handlers and the timer callback share _activePage, _timer and initFetched, and
 * InitializeAsync separately loads placeholder icon URLs from the chat configuration.
 */
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannel;
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant;
using BriroRex.Comm.Root.Facade.Public.Models.ChatConfiguration;
using BriroRex.Xamarin.Comm.Enums;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Models.Chat;
using BriroRex.Xamarin.Comm.Resources.Views;
using BriroRex.Xamarin.Comm.Wrapper;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using Prism.AppModel;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Xamarin.Comm.ViewModels
{
    public class ChatBrowserPageViewModel : BaseViewModel,
        IDestructible,
        IPageLifecycleAware,
        IInitializeAsync
    {
        #region Parameters
        private readonly IPolicyService _policyService;
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;
        private readonly IChatChannelsService _chatChannelsService;
        private readonly IChatConfigurationsService _chatConfigurationsService;
        private readonly IChatChannelParticipantsService _chatChannelParticipantsService;
        /// <summary>
        /// Holds the sorted list the page shows; each fetch replaces it whole rather than editing
        /// it in place.
        /// </summary>
        private List<ChatChannelListItem> allChannels = new List<ChatChannelListItem>();
        private ChatChannelListItem selectedChannel;
        private string searchTerm = string.Empty;
        private CommChatType? selectedChatType;
        private bool isSearchVisible;
        private bool isCreateRoomVisible;
        private bool isLoadMoreButtonVisible;
        /// <summary>
        /// Sent as NumberOfChannels. It starts at 20 and grows by 10 per LoadMore, so every later
        /// fetch and poll keeps requesting the enlarged size.
        /// </summary>
        private int _numberOfChannels = 20;
        private bool isResultTagVisible;
        #endregion

        #region Public Properties
        public List<ChatChannelListItem> AllChannels
        {
            get { return allChannels; }
            set { SetProperty(ref allChannels, value); }
        }
        public ChatChannelListItem SelectedChannel
        {
            get { return selectedChannel; }
            set { SetProperty(ref selectedChannel, value); }
        }
        public string SearchTerm
        {
            get { return searchTerm; }
            set { SetProperty(ref searchTerm, value); }
        }
        public CommChatType? SelectedChatType
        {
            get { return selectedChatType; }
            set { SetProperty(ref selectedChatType, value); }
        }
        public bool IsSearchVisible
        {
            get { return isSearchVisible; }
            set { SetProperty(ref isSearchVisible, value); }
        }
        public bool IsCreateRoomVisible
        {
            get { return isCreateRoomVisible; }
            set { SetProperty(ref isCreateRoomVisible, value); }
        }

        public bool IsLoadMoreButtonVisible
        {
            get { return isLoadMoreButtonVisible; }
            set { SetProperty(ref isLoadMoreButtonVisible, value); }
        }

        /// <summary>
        /// Tags that describe the filters in use; the page shows them only while IsResultTagVisible
        /// is set.
        /// </summary>
        public ObservableRangeCollection<string> TagResults { get; set; } = new ObservableRangeCollection<string>();

        public bool IsResultTagVisible
        {
            get { return isResultTagVisible; }
            set { SetProperty(ref isResultTagVisible, value); }
        }
        #endregion

        #region Commands
        public DelegateCommand ShowHideSearchCommand { get; private set; }
        public DelegateCommand SearchCommand { get; private set; }
        public DelegateCommand ClearCommand { get; private set; }
        public DelegateCommand GoToChatBoxCommand { get; private set; }
        public DelegateCommand LoadMoreCommand { get; private set; }
        public DelegateCommand CreateRoomCommand { get; private set; }
        public DelegateCommand<ChatChannelListItem> JoinRoomCommand { get; private set; }


        #endregion

        #region Private Methods
        /// <summary>
        /// One-shot poll timer. It is created again after each fetch while _activePage is true, and
        /// disposed before a new fetch or when the page goes away.
        /// </summary>
        private Timer _timer;
        /// <summary>
        /// Set after the first fetch on appearing. It chooses between the loading popup and a
        /// silent refresh, and decides whether fetch errors raise an alert.
        /// </summary>
        private bool initFetched;
        private bool _activePage;

        public ChatBrowserPageViewModel(INavigationService navigationService,
                                        IChatChannelsService chatChannelsService,
                                        IPolicyService policyService,
                                        IPageDialogService pageDialogService,
                                        IChatConfigurationsService chatConfigurationsService,
                                        IChatChannelParticipantsService chatChannelParticipantsService)
        {
            _policyService = policyService;
            _pageDialogService = pageDialogService;
            _navigationService = navigationService;
            _chatChannelsService = chatChannelsService;
            _chatConfigurationsService = chatConfigurationsService;
            _chatChannelParticipantsService = chatChannelParticipantsService;

            TagResults = new ObservableRangeCollection<string>();
            GoToChatBoxCommand = new DelegateCommand(GoToChatBox);
            ShowHideSearchCommand = new DelegateCommand(ShowHideSearch);
            ClearCommand = new DelegateCommand(Clear);
            SearchCommand = new DelegateCommand(Search);
            LoadMoreCommand = new DelegateCommand(LoadMore);
            CreateRoomCommand = new DelegateCommand(CreateRoom);
            JoinRoomCommand = new DelegateCommand<ChatChannelListItem>(JoinRoom);

            // The create-room action is shown only when the policy allows it; CreateRoom checks
            // the same policy again before navigating.
            if (_policyService.Satisfies("PublicCreateChatRooms"))
                IsCreateRoomVisible = true;
        }

        /// <summary>
        /// Requires network access, the participants-update policy and a Yes on the confirmation
        /// dialog, checked in that order; failing any of them returns without a request. The
        /// channel list is reloaded only when the join response has a value.
        /// </summary>
        private async void JoinRoom(ChatChannelListItem obj)
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            if (!_policyService.Satisfies("PublicUpdateChatChannelParticipants"))
                return;

            if (!await _pageDialogService.DisplayAlertAsync(string.Empty, ChatBrowserPageResource.JoinConfirmation, Buttons.Yes, Buttons.No))
                return;

            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                var joinRoomResponse = await _chatChannelParticipantsService.JoinRoomAsync(new ChatChannelParticipantJoinRoomReq
                {
                    ChannelId = obj.Id,
                });

                if(joinRoomResponse.HasValue)
                    await GetChannels();
            }
            catch(Exception ex)
            {
                ex.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
            }

            // Reached after both success and a caught error, so the popup shown above is hidden on
            // both paths.
            await _navigationService.HideLoadingPopupAsync();

        }

        private async void CreateRoom()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            if (_policyService.Satisfies("PublicCreateChatRooms"))
                await _navigationService.NavigateAsync("ChatRoomCreatePage");

        }

        /// <summary>
        /// The first appearance wraps the initial fetch in the loading popup, and later appearances
        /// dispose any pending timer and refresh silently. _activePage is set before the
        /// connectivity check so that fetches can schedule polling.
        /// </summary>
        private async Task Appearing()
        {
            _activePage = true;
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            if (initFetched != true)
            {
                await _navigationService.ShowLoadingPopupAsync();
                await GetChannels();
                initFetched = true;
                await _navigationService.HideLoadingPopupAsync();
            }
            else
            {
                if (_timer != null)
                    _timer.Dispose();
                await GetChannels();
            }
        }

        private void Disappearing()
        {
            // Clearing the flag stops the finally block in GetChannels from scheduling another
            // poll, and disposing the timer cancels the one already pending.
            _activePage = false;
            if (_timer != null)
                _timer.Dispose();
        }
        private async void LoadMore()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }


            // Example: the first LoadMore raises the page size from 20 to 30, and the second
            // raises it to 40.
            _numberOfChannels += 10;
            await _navigationService.ShowLoadingPopupAsync();
            await GetChannels();
            await _navigationService.HideLoadingPopupAsync();
        }

        private async void Search()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            // Each non-empty filter becomes a tag: the text term as typed and the chat type by its
            // display name. These tags are appended to TagResults.
            var searchTerms = new List<string>();
            if (!SearchTerm.IsNullOrEmpty())
                searchTerms.Add(SearchTerm);

            if (SelectedChatType != null)
                searchTerms.Add(SelectedChatType.GetDisplayName());

            if (searchTerms.Any())
                TagResults.AddRange(searchTerms, System.Collections.Specialized.NotifyCollectionChangedAction.Add);

            // Closes the search panel and shows the tag strip only when at least one tag exists.
            IsSearchVisible = false;
            if (TagResults.Any())
                IsResultTagVisible = true;

            await _navigationService.ShowLoadingPopupAsync();
            await GetChannels();
            await _navigationService.HideLoadingPopupAsync();
        }

        private void Clear()
        {
            // Resets both filters and refetches through Search, which adds no tags while both
            // filters are empty, then hides and empties the tag strip.
            SelectedChatType = null;
            SearchTerm = string.Empty;
            Search();
            IsResultTagVisible = false;
            TagResults.Clear();
        }

        private void ShowHideSearch()
        {
            // Tags are visible only while the search panel is closed and at least one tag exists.
            // For example, opening the panel with two tags hides them, and closing it shows them
            // again.
            IsSearchVisible = !IsSearchVisible;

            if (TagResults.Any() == false)
                IsResultTagVisible = false;
            else
                IsResultTagVisible = !IsSearchVisible;
        }

        private async void GoToChatBox()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            int identityId = 0;
            // Passes the selected channel's id and type to ChatBoxPage, with IdentityId set to 0.
            var channelId = SelectedChannel.Id;
            var parameters = new NavigationParameters
            {
                { "IdentityId", identityId },
                { "ChannelId", channelId },
                { "Type", SelectedChannel.Type }
            };
            await _navigationService.NavigateAsync("ChatBoxPage", parameters);
        }

        private async Task GetChannels()
        {

            ChatType? chatType = null;

            // Maps the page's chat type to the service enum; a null selection, or any other value,
            // leaves Type null in the request.
            switch (SelectedChatType)
            {
                case CommChatType.Direct:
                    chatType = ChatType.Direct;
                    break;
                case CommChatType.Room:
                    chatType = ChatType.Room;
                    break;
            }

            var req = new ChatChannelListReq
            {
                NumberOfChannels = _numberOfChannels,
                SearchTerm = SearchTerm,
                Type = chatType
            };

            // Disposes the pending timer before fetching, so the timer created in the finally
            // block below replaces it.
            TimerDispose();

            try
            {
                var response = await _chatChannelsService.GetListAsync(req);
                if (response != null)
                {
                    // Channels without an Order sort last through int.MaxValue, then by Type
                    // descending, then with new messages first. For example, Orders 1, null and 3
                    // come out as 1, 3, null. The query is deferred and is evaluated again for
                    // each enumeration below.
                    var chatChannelListItems = response
                        .Select(x => new ChatChannelListItem(x))
                        .OrderBy(x => x.Order ?? int.MaxValue)
                        .ThenByDescending(x => x.Type).ThenByDescending(x => x.HasNewMessages);

                    // The fetch can run on a timer thread, so the assignment that updates the view
                    // is posted to the main thread.
                    Device.BeginInvokeOnMainThread(
                        () => AllChannels = chatChannelListItems.ToList());

                    // A full page means there may be more channels to load.
                    IsLoadMoreButtonVisible = chatChannelListItems.Count() == _numberOfChannels;
                }
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // While initFetched is unset, a failed fetch shows an alert; once it is set,
                    // as during polling, the failure is only logged.
                    if (initFetched == true)
                        ex.LogError();
                    else
                        ex.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
                });
            }
            finally
            {
                // The timer fires once after 5000 ms, and the period of -1 disables repeats.
                // Polling continues only because each fetch schedules the next one.
                if (_activePage)
                    _timer = new Timer(GetChannelsTimerCallback, null, 5000, -1);
            }
        }

        /// <summary>
        /// Written as async void because a timer callback returns void; errors from the fetch
        /// itself are caught inside GetChannels.
        /// </summary>
        private async void GetChannelsTimerCallback(object state)
        {
            await GetChannels();
        }

        private void TimerDispose()
        {
            if (_timer != null)
                _timer.Dispose();
        }
        #endregion

        #region Interface Implementations

        /// <summary>
        /// Stops polling when the page is destroyed by reusing the disappearing logic.
        /// </summary>
        public void Destroy()
        {
            Disappearing();
        }

        public async void OnAppearing()
        {
            await Appearing();
        }

        public void OnDisappearing()
        {
            Disappearing();
        }

        public async Task InitializeAsync(INavigationParameters parameters)
        {
            // Returning from a popup skips reloading the configuration.
            if (parameters.IsFromPopup())
                return;

            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                var resBody = await _chatConfigurationsService.GetDetailsAsync();
                if (resBody != null)
                {
                    // The placeholder icon URLs are stored in CommPreferencesWrapper's static
                    // properties; a null response leaves their earlier values in place.
                    CommPreferencesWrapper.ChannelPlaceholderIconThumbnailUrl = resBody.ChannelPlaceholderIconThumbnailUrl;
                    CommPreferencesWrapper.ParticipantPlaceholderIconThumbnailUrl = resBody.ParticipantPlaceholderIconThumbnailUrl;
                }
            }
            catch (Exception ex)
            {
                ex.LogError();
                // The loading popup shown above is hidden before the rethrow, so a failed load
                // does not leave the page blocked.
                await _navigationService.HideLoadingPopupAsync();
                throw;
            }
            await _navigationService.HideLoadingPopupAsync();
        }
        #endregion
    }
}
