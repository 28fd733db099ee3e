/*
 * View model for a chat page over one channel. InitializeAsync resolves the channel id, loads the
 * channel details and the first message list, then starts a polling loop in GetNewMessages. That
 * loop re-arms a one-shot five-second timer after each run and appends messages it has not seen,
 * in SentAt order. Users can also send messages, page in older ones, join public rooms and post
 * reactions. ChatMessageItems, lastMessage, _timer and isViewModelDisposed are shared by all of
 * these paths. Disappearing or Destroy stops the loop, and OnAppearing restarts it.
 */
using BriroRex.Xamarin.Comm.Facade;
using System.Threading;
using System.Threading.Tasks;
using Prism.Navigation;
using BriroRex.Xamarin.Forms.ViewModels;
using Prism.Events;
using Prism.Commands;
using BriroRex.Xamarin.Forms.Extensions;
using System;
using System.Linq;
using BriroRex.Xamarin.Comm.Models.Chat;
using BriroRex.Xamarin.Forms.Collections;
using Xamarin.Essentials;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Comm.Root.Facade.Public.Models.ChatMessage;
using System.Collections.Generic;
using BriroRex.Xamarin.Comm.Events;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannel;
using System.Collections.Specialized;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Plugin.Badge.Abstractions;
using Prism.Mvvm;
using BriroRex.Comm.Root.Facade.Public.Models.ChatMessageReaction;
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant;
using BriroRex.Xamarin.Security.Facade;
using Prism.AppModel;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.ViewModels
{
    public class ChatBoxPageViewModel : BaseViewModel, IInitializeAsync, IDestructible, IPageLifecycleAware
    {
        private readonly IPolicyService _policyService;
        private readonly IEventAggregator _eventAggregator;
        private readonly INavigationService _navigationService;
        private readonly IChatChannelsService _chatChannelsService;
        private readonly IChatMessagesService _chatMessagesService;
        private readonly IChatMessageReactionsService _chatMessageReactionsService;
        private readonly IChatChannelParticipantsService _chatChannelParticipantsService;

        private bool isLoadMoreVisible;

        private string content = string.Empty;
        private string title = string.Empty;
        private string description;

        private bool showJoinRoom;
        private bool isParticipant;
        private bool isReactionBarVisible;
        /// <summary>
        /// One-shot timer that schedules the next poll. GetNewMessages, CreateMessage and
        /// Disappearing dispose it before replacing or stopping it.
        /// </summary>
        private Timer _timer;

        private int _channelId;
        private ChatType _chatType;
        /// <summary>
        /// Nullable because only GetRoomDetails sets it. For direct and support chats it stays null
        /// when passed to the info page.
        /// </summary>
        private ChatRoomAccessType? _accessType;

        /// <summary>
        /// While true, the finally block of GetNewMessages does not schedule another poll.
        /// Disappearing sets it, and OnAppearing clears it.
        /// </summary>
        private bool isViewModelDisposed;

        /// <summary>
        /// Anchor for the next poll request. CreateMessage sets it to the message just sent. It is
        /// cleared after new messages arrive, so the next poll recomputes it as the newest item by
        /// SentAt.
        /// </summary>
        private ChatMessageListItemModel lastMessage;

        /// <summary>
        /// Kept in ascending SentAt order by every path that fills it, so the first item is the
        /// oldest and the last is the newest.
        /// </summary>
        public ObservableRangeCollection<ChatMessageListItemModel> ChatMessageItems { get; set; }

        public bool IsLoadMoreVisible
        {
            get { return isLoadMoreVisible; }
            set { SetProperty(ref isLoadMoreVisible, value); }
        }

        public string Content
        {
            get { return content; }
            set { SetProperty(ref content, value); }
        }

        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value); }
        }

        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }

        public bool ShowJoinRoom
        {
            get => showJoinRoom;
            set => SetProperty(ref showJoinRoom, value);
        }

        public bool IsParticipant
        {
            get => isParticipant;
            set => SetProperty(ref isParticipant, value);
        }

        public bool IsReactionBarVisible
        {
            get => isReactionBarVisible;
            set => SetProperty(ref isReactionBarVisible, value);
        }

        public DelegateCommand CreateMessageComand { get; private set; }
        public DelegateCommand LoadMoreCommand { get; private set; }
        public DelegateCommand DisappearingCommand { get; private set; }
        public DelegateCommand<object> ItemAppearingCommand { get; private set; }
        public DelegateCommand GoBackCommand { get; private set; }
        public DelegateCommand JoinRoomCommand { get; private set; }
        public DelegateCommand OpenChatChannelInfoPage { get; set; }
        public DelegateCommand OpenChatChannelSettingsPage { get; set; }
        public DelegateCommand<ChatMessageListItemModel> ReactionInvokedCommand { get; private set; }

        public ChatBoxPageViewModel(IChatChannelsService chatChannelsService,
                                    IChatMessagesService chatMessagesService,
                                    INavigationService navigationService,
                                    IEventAggregator eventAggregator,
                                    IPolicyService policyService,
                                    IChatMessageReactionsService chatMessageReactionsService,
                                    IChatChannelParticipantsService chatChannelParticipantsService)
        {
            _policyService = policyService;
            _eventAggregator = eventAggregator;
            _navigationService = navigationService;
            _chatChannelsService = chatChannelsService;
            _chatMessagesService = chatMessagesService;
            _chatMessageReactionsService = chatMessageReactionsService;
            _chatChannelParticipantsService = chatChannelParticipantsService;

            CreateMessageComand = new DelegateCommand(CreateMessage);
            DisappearingCommand = new DelegateCommand(Disappearing);
            LoadMoreCommand = new DelegateCommand(LoadMore);
            ItemAppearingCommand = new DelegateCommand<object>(ItemAppearing);

            ChatMessageItems = new ObservableRangeCollection<ChatMessageListItemModel>();

            GoBackCommand = new DelegateCommand(async () => { await _navigationService.GoBackAsync(); });
            JoinRoomCommand = new DelegateCommand(JoinRoom);
            OpenChatChannelInfoPage = new DelegateCommand(OpenChatChannelInfo);
            OpenChatChannelSettingsPage = new DelegateCommand(OpenChatChannelSettings);
            ReactionInvokedCommand = new DelegateCommand<ChatMessageListItemModel>(async o => { await ReactionInvoked(o); });
        }

        /// <summary>
        /// Does nothing if the policy is not satisfied. Otherwise it upserts the item's
        /// SelectedEmotion for that message. The item's reaction summaries are then replaced with
        /// the counts the server returns, rather than adjusted locally.
        /// </summary>
        private async Task ReactionInvoked(ChatMessageListItemModel obj)
        {
            if (!_policyService.Satisfies("PublicUpsertChatMessageReactions"))
                return;

            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                var result = await _chatMessageReactionsService.UpsertAsync(new ChatMessageReactionUpsertReq()
                {
                    ChatMessageId = obj.Id,
                    Emotion = obj.SelectedEmotion
                });

                obj.ReactionSummaries = result.Select(x => new ChatMessageListResItem.ReactionSummaryDto()
                {
                    Count = x.Count,
                    Emotion = x.Emotion
                })
                    .ToList();
            }
            catch (Exception ex)
            {
                // The error is only logged, with no alert. The popup is still hidden because the
                // hide call comes after the try/catch.
                ex.LogError();
            }
            await _navigationService.HideLoadingPopupAsync();
        }

        /// <summary>
        /// The returned navigation task is not awaited, so the command returns right away.
        /// </summary>
        private void OpenChatChannelSettings()
        {
            var navParam = new NavigationParameters
            {
                { "ChannelId", _channelId }
            };

            _navigationService.NavigateAsync("ChatChannelSettingsPage", navParam);
        }

        /// <summary>
        /// Passes the page's current state as navigation parameters, including the nullable access
        /// type and the participation flag shown on this page.
        /// </summary>
        private void OpenChatChannelInfo()
        {
            var navParam = new NavigationParameters
            {
                { "ChannelId", _channelId },
                { "ChatType", _chatType },
                { "AccessType", _accessType },
                { "Name", Title },
                { "Description", Description },
                { "IsParticipant", IsParticipant }
            };

            _navigationService.NavigateAsync("ChatChannelInfoPage", navParam);
        }

        /// <summary>
        /// After a successful join, the room details are reloaded. This refreshes IsParticipant,
        /// ShowJoinRoom and the reaction bar from the server rather than setting them locally.
        /// </summary>
        private async void JoinRoom()
        {
            await _navigationService.ShowLoadingPopupAsync();

            try
            {
                var joinRoomResult = await _chatChannelParticipantsService.JoinRoomAsync(new ChatChannelParticipantJoinRoomReq()
                {
                    ChannelId = _channelId
                });

                // JoinRoomAsync returns a nullable result, and no value means the join did not
                // succeed. In that case the page state is left unchanged.
                if (joinRoomResult.HasValue)
                    await GetRoomDetails();
            }
            catch (Exception e)
            {
                e.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
            }

            await _navigationService.HideLoadingPopupAsync();
        }

        /// <summary>
        /// Disposing the timer cancels a pending poll. Setting the flag stops a poll that is
        /// already running from re-arming the timer in its finally block.
        /// </summary>
        private void Disappearing()
        {
            if (_timer != null)
                _timer.Dispose();

            isViewModelDisposed = true;
        }

        public void OnAppearing()
        {
            // Polling resumes on return only if it had been running before the page disappeared.
            if (isViewModelDisposed && _timer != null)
            {
                // The flag must be cleared before the call, or the finally block in GetNewMessages
                // would not schedule the next poll.
                isViewModelDisposed = false;
                GetNewMessages(null);
            }
        }

        public void OnDisappearing()
        {
        }

        /// <summary>
        /// Shows the load-more control when the oldest message scrolls into view. The list is
        /// ordered by SentAt, so its first element is the oldest.
        /// </summary>
        private void ItemAppearing(object item)
        {
            var model = item as ChatMessageListItemModel;
            if (model != null && model.Id == ChatMessageItems.FirstOrDefault().Id)
                IsLoadMoreVisible = true;
        }

        /// <summary>
        /// Fetches messages older than the oldest one held. The request anchors on either an event
        /// id or a message id, depending on that message's type; the other anchor is left at
        /// default.
        /// </summary>
        private async void LoadMore()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            // Hiding the control first keeps it from being triggered again while the request runs.
            // It is shown again only if older messages come back. If none come back it stays
            // hidden until ItemAppearing shows it.
            IsLoadMoreVisible = false;

            var firstMessage = ChatMessageItems.OrderBy(x => x.SentAt).FirstOrDefault();
            if (firstMessage == null)
                return;

            ChatMessageListReq req = firstMessage.Type == ChatMessageType.EventMessage ?
                new ChatMessageListReq() { ChannelId = _channelId, FirstReceivedMessageId = default, FirstReceivedEventId = firstMessage.Id } :
                new ChatMessageListReq() { ChannelId = _channelId, FirstReceivedMessageId = firstMessage.Id, FirstReceivedEventId = default };

            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                var result = await _chatMessagesService.GetListAsync(req);
                if (result != null && result.Any())
                {
                    var items = result.Select(x => new ChatMessageListItemModel(x));

                    var existingChatMessagesIds = ChatMessageItems.Select(x => x.Id);
                    var unlinkedItems = items.Where(x => !existingChatMessagesIds.Contains(x.Id));

                    // The older messages belong at the front of the list, and appending with
                    // AddRange would put them at the end. So the merged list is rebuilt, re-sorted
                    // by SentAt and reloaded into the collection. For example, holding ids 10 and
                    // 11 and receiving 8 and 9 gives 8, 9, 10, 11.
                    var newChatMessagesList = ChatMessageItems.ToList();
                    foreach (var newItem in unlinkedItems)
                        newChatMessagesList.Add(newItem);
                    newChatMessagesList = newChatMessagesList.OrderBy(x => x.SentAt).ToList();

                    ChatMessageItems.Clear();
                    ChatMessageItems.AddRange(newChatMessagesList, NotifyCollectionChangedAction.Add);

                    IsLoadMoreVisible = true;
                }
            }
            catch (Exception e)
            {
                e.LogError();
            }

            await _navigationService.HideLoadingPopupAsync();
        }

        /// <summary>
        /// Empty input is ignored. The timer is disposed before sending so a poll does not run
        /// during the request.
        /// </summary>
        private async void CreateMessage()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            if (Content.IsNullOrEmpty())
                return;

            var request = new ChatMessageCreateReq
            {
                ChannelId = _channelId,
                Content = Content
            };

            TimerDispose();

            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                var response = await _chatMessagesService.CreateAsync(request);
                if (response != null)
                {
                    Content = string.Empty;

                    // Scrolls to the last item already shown. The sent message itself appears only
                    // when a later poll returns it.
                    if (ChatMessageItems.Any())
                        _eventAggregator.GetEvent<ScrollToBottomChatEvent>().Publish(ChatMessageItems.Last());

                    // Only the id and type are set. The next poll uses this id as
                    // LastReadMessageId because the type is not EventMessage.
                    lastMessage = new ChatMessageListItemModel()
                    {
                        Id = response.Id,
                        Type = ChatMessageType.ParticipantMessage
                    };
                }
            }
            catch (Exception e)
            {
                e.LogError();
            }
            finally
            {
                // Runs whether or not the send succeeded, so polling always restarts. The call is
                // async void and is not awaited, so the popup below may be hidden before the poll
                // finishes.
                GetNewMessages(null);
            }

            await _navigationService.HideLoadingPopupAsync();
        }

        /// <summary>
        /// Disposes the current timer if one exists. The field keeps its reference, and the
        /// OnAppearing check relies on that reference.
        /// </summary>
        private void TimerDispose()
        {
            if (_timer != null)
                _timer.Dispose();
        }

        /// <summary>
        /// One poll cycle. The timer is disposed first so only the timer created in this run's
        /// finally block is pending. Channel details are reloaded, then messages after the anchor
        /// are fetched. Any exception is logged, and the next poll is still scheduled unless the
        /// view model was stopped.
        /// </summary>
        private async void GetNewMessages(object state)
        {
            if (lastMessage == null)
                lastMessage = ChatMessageItems.OrderByDescending(x => x.SentAt).FirstOrDefault();

            TimerDispose();

            try
            {
                // Details are reloaded on every poll, so the title, description and room flags
                // follow server changes about every five seconds. A chat type outside these three
                // loads no details.
                switch (_chatType)
                {
                    case ChatType.Direct:
                        await GetDirectDetails();
                        break;

                    case ChatType.Room:
                        await GetRoomDetails();
                        break;

                    case ChatType.Support:
                        await GetSupportDetails();
                        break;
                }

                // For an event anchor, only LastReceivedEventId is sent. Otherwise the newest held
                // item supplies LastReceivedMessageId and the anchor supplies LastReadMessageId.
                // For example, after sending message 42 while the newest item is 40, the request
                // carries 40 and 42.
                var request = lastMessage.Type == ChatMessageType.EventMessage ?
                    new ChatNewMessageListReq() { ChannelId = _channelId, LastReceivedMessageId = default, LastReadMessageId = default, LastReceivedEventId = lastMessage?.Id } :
                    new ChatNewMessageListReq() { ChannelId = _channelId, LastReceivedMessageId = ChatMessageItems.OrderByDescending(x => x.SentAt).FirstOrDefault()?.Id, LastReadMessageId = lastMessage?.Id, LastReceivedEventId = default };

                var response = await _chatMessagesService.GetNewMessagesListAsync(request);
                if(response != null && response.Any())
                {
                    // Messages whose ids are already in the list are dropped, so an overlapping
                    // response does not add duplicates. The remaining ones are appended in SentAt
                    // order after the existing items.
                    var unlinkedRes = response.Where(x => !ChatMessageItems.Any(y => y.Id == x.Id))
                                              .Select(x => new ChatMessageListItemModel(x));

                    var existingChatMessagesIds = ChatMessageItems.Select(x => x.Id);
                    unlinkedRes = unlinkedRes.Where(x => !existingChatMessagesIds.Contains(x.Id));

                    unlinkedRes = unlinkedRes.OrderBy(x => x.SentAt);

                    ChatMessageItems.AddRange(unlinkedRes, NotifyCollectionChangedAction.Add);
                    _eventAggregator.GetEvent<ScrollToBottomChatEvent>().Publish(ChatMessageItems.Last());

                    // Cleared only when something arrived. An empty response keeps the same anchor
                    // for the next poll.
                    lastMessage = null;
                }
            }
            catch (Exception e)
            {
                e.LogError();
            }
            finally
            {
                if (!isViewModelDisposed)
                    _timer = new Timer(_ => Device.BeginInvokeOnMainThread(() => GetNewMessages(null)), null, 5000, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Expects IdentityId and ChannelId, and optionally Type. When Type is missing, _chatType
        /// keeps its default value.
        /// </summary>
        public async Task InitializeAsync(INavigationParameters parameters)
        {
            // && binds tighter than ||, so IsFromPopup is only checked on the ChannelId branch.
            // Any parameters with IdentityId always enter the block.
            if (parameters.ContainsKey("IdentityId") || parameters.ContainsKey("ChannelId") && !parameters.IsFromPopup())
            {
                var IdentityId = (int)parameters["IdentityId"];
                var ChannelId = (int)parameters["ChannelId"];

                if (parameters.ContainsKey("Type"))
                    _chatType = (ChatType)parameters["Type"];

                await _navigationService.ShowLoadingPopupAsync();
                try
                {
                    // A ChannelId of zero means the direct channel must first be looked up by
                    // IdentityId. A null lookup result shows an alert and ends initialization with
                    // no channel set.
                    if (ChannelId == 0)
                    {
                        var directRes = await _chatChannelsService.GetDirectAsync(new ChatChannelGetDirectReq()
                        {
                            IdentityId = IdentityId
                        });

                        if (directRes == null)
                        {
                            new NullReferenceException(nameof(ChatChannelGetDirectRes)).LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
                            await _navigationService.HideLoadingPopupAsync();
                            return;
                        }
                        else
                        {
                            _channelId = directRes.Id;
                        }
                    }
                    else
                    {
                        _channelId = ChannelId;
                    }

                    // Details load before the message list so the title and room flags are set
                    // when the messages appear.
                    switch (_chatType)
                    {
                        case ChatType.Direct:
                            await GetDirectDetails();
                            break;

                        case ChatType.Room:
                            await GetRoomDetails();
                            break;

                        case ChatType.Support:
                            await GetSupportDetails();
                            break;
                    }

                    // Both anchors are left at default here, unlike LoadMore, which anchors on the
                    // oldest held message.
                    var tichatMessageListReqResl = new ChatMessageListReq()
                    {
                        ChannelId = _channelId,
                        FirstReceivedEventId = default,
                        FirstReceivedMessageId = default
                    };

                    var result = await _chatMessagesService.GetListAsync(tichatMessageListReqResl);
                    if (result != null && result.Any())
                    {
                        // Ids already in the collection are skipped, so items added by an earlier
                        // run are not duplicated.
                        var items = result.Where(x => !ChatMessageItems.Any(y => y.Id == x.Id))
                                          .Select(x => new ChatMessageListItemModel(x));
                        items = items.OrderBy(x => x.SentAt);

                        ChatMessageItems.AddRange(items, NotifyCollectionChangedAction.Add);
                        _eventAggregator.GetEvent<ScrollToBottomChatEvent>().Publish(ChatMessageItems.Last());

                        // Polling starts here only when the first list is not empty. Otherwise it
                        // starts after the first message is sent.
                        GetNewMessages(null);
                    }
                }
                catch (Exception e)
                {
                    e.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
                }

                await _navigationService.HideLoadingPopupAsync();
            }
        }

        /// <summary>
        /// On a null response the loading popup is hidden and the title is left unchanged, with no
        /// alert. Support chats always count the user as a participant.
        /// </summary>
        private async Task GetSupportDetails()
        {
            var response = await _chatChannelsService.GetSupportDetailsAsync(new ChatChannelGetSupportDetailsReq()
            {
                Id = _channelId
            });

            if (response == null)
            {
                await _navigationService.HideLoadingPopupAsync();
                return;
            }

            Title = response.Name;
            IsParticipant = true;
        }

        /// <summary>
        /// On a null response an alert is shown, the popup is hidden and the page state is kept.
        /// Direct chats always count the user as a participant.
        /// </summary>
        private async Task GetDirectDetails()
        {
            var directRes = await _chatChannelsService.GetDirectDetailsAsync(new ChatChannelGetDirectDetailsReq()
            {
                Id = _channelId
            });

            if (directRes == null)
            {
                new NullReferenceException(nameof(ChatChannelGetDirectDetailsRes)).LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
                await _navigationService.HideLoadingPopupAsync();
                return;
            }

            Title = directRes.Name;
            IsParticipant = true;
        }

        /// <summary>
        /// Copies name, description, participation and access type from the server. The join button
        /// is shown only for public rooms the user has not joined.
        /// </summary>
        private async Task GetRoomDetails()
        {
            var roomDetailsRes = await _chatChannelsService.GetRoomDetailsAsync(new ChatChannelGetRoomDetailsReq
            {
                Id = _channelId
            });

            if (roomDetailsRes == null)
            {
                new NullReferenceException(nameof(ChatChannelGetRoomDetailsRes)).LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
                await _navigationService.HideLoadingPopupAsync();
                return;
            }

            Title = roomDetailsRes.Name;
            Description = roomDetailsRes.Description;
            IsParticipant = roomDetailsRes.IsParticipant;
            _accessType = roomDetailsRes.AccessType;

            ShowJoinRoom = _accessType == ChatRoomAccessType.Public && !roomDetailsRes.IsParticipant;

            // The reaction bar is only ever set to visible here. It requires participation and the
            // same policy that ReactionInvoked checks.
            if (IsParticipant && _policyService.Satisfies("PublicUpsertChatMessageReactions"))
                IsReactionBarVisible = true;
        }

        /// <summary>
        /// Uses the same teardown as the disappearing command: it disposes the timer and sets the
        /// flag that keeps polling from being re-armed.
        /// </summary>
        public void Destroy()
        {
            Disappearing();
        }
    }
}
