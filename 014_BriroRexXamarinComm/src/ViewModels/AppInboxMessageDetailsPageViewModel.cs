/*
 * Shows one inbox message whose list item arrives under the navigation key "Model". The details
 * are read from the local repository by the item's Id, and only when the repository returns
 * nothing are they requested from the API service. After a local read, the message is marked
 * viewed on the server and, when that call returns a value, in the repository too. In both paths
 * the list item is flagged SeenByUser on the main thread and PushNotificationDetailsViewedEvent is
 * published. The back and more-details buttons only publish events, leaving navigation to their
 * subscribers.
 */
using System;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
using BriroRex.Xamarin.Comm.Events;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Facade.Repositories;
using BriroRex.Xamarin.Comm.Models;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.ViewModels
{
    public class AppInboxMessageDetailsPageViewModel : BaseViewModel, INavigatedAware
    {
        private readonly IPolicyService _policyService;
        private readonly IEventAggregator _eventAggregator;

        private readonly INavigationService _navigationService;
        private readonly IAppInboxMessageService _appInboxMessageService;
        private readonly IAppInboxMessageRepository _appInboxMessageRepository;

        private string title;
        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value); }
        }

        private string body;
        public string Body
        {
            get { return body; }
            set { SetProperty(ref body, value); }
        }

        private string sentAt;
        public string SentAt
        {
            get { return sentAt; }
            set { SetProperty(ref sentAt, value); }
        }

        private bool isMoreDetailsButtonVisible;
        public bool IsMoreDetailsButtonVisible
        {
            get { return isMoreDetailsButtonVisible; }
            set { SetProperty(ref isMoreDetailsButtonVisible, value); }
        }

        public DelegateCommand MoreDetailsCommand { get; private set; }

        public DelegateCommand GoBackCommand { get; private set; }

        /// <summary>
        /// The list item received on navigation. Its Id keys every lookup, and its SeenByUser flag
        /// is set once the message is shown. It is the object the inbox list placed in the
        /// navigation parameters.
        /// </summary>
        private AppInboxMessageListItemModel _appInboxMessageListItemModel;

        /// <summary>
        /// Target page prefix and identifier from the details response, passed on by the
        /// more-details command. A null or empty prefix keeps the more-details button hidden.
        /// </summary>
        public string _pagePrefix;

        public int? _pageIdentifier;

        public AppInboxMessageDetailsPageViewModel(INavigationService navigationService, 
            IPolicyService policyService,
            IAppInboxMessageService appInboxMessageService,
            IEventAggregator eventAggregator,
            IAppInboxMessageRepository appInboxMessageRepository)
        {
            _policyService = policyService;
            _eventAggregator = eventAggregator;
            _navigationService = navigationService;
            _appInboxMessageService = appInboxMessageService;
            _appInboxMessageRepository = appInboxMessageRepository;

            MoreDetailsCommand = new DelegateCommand(MoreDetails);
            GoBackCommand = new DelegateCommand(GoBack);
        }

        /// <summary>
        /// Only publishes the event; whatever handles NavigateBackFromPushNotificationEvent
        /// performs the actual navigation.
        /// </summary>
        private void GoBack()
        {
            _eventAggregator.GetEvent<NavigateBackFromPushNotificationEvent>().Publish();
        }

        /// <summary>
        /// Sends the stored prefix and identifier. These are set only once details have loaded;
        /// before that both are null.
        /// </summary>
        private void MoreDetails()
        {
            _eventAggregator.GetEvent<PushNotificationDetailsMoreInfoEvent>().Publish(new PushNotificationDetailsMoreInfoModel { PageIdentifier = _pageIdentifier, PagePrefix = _pagePrefix });
        }

        /// <summary>
        /// Requires the policy "PublicReadAppInboxMessages"; without it the page stays empty. Must
        /// run after _appInboxMessageListItemModel is assigned, because its Id is read first.
        /// </summary>
        private async Task InitDataFetch()
        {
            if (!_policyService.Satisfies("PublicReadAppInboxMessages"))
                return;
            var appInboxMessageGetDetailsResponse =
                await _appInboxMessageRepository.GetDetailsAsync(_appInboxMessageListItemModel.Id);

            if (appInboxMessageGetDetailsResponse != null)
            {
                Title = appInboxMessageGetDetailsResponse.Title;
                Body = appInboxMessageGetDetailsResponse.Body;
                SentAt = appInboxMessageGetDetailsResponse.VisibleFromFormatted;
                _pagePrefix = appInboxMessageGetDetailsResponse.PagePrefix;
                _pageIdentifier = appInboxMessageGetDetailsResponse.PageIdentifier;

                if (!string.IsNullOrEmpty(_pagePrefix))
                    IsMoreDetailsButtonVisible = true;

                IsContentLoaded = true;

                // The server is told the message was viewed only on the local-read path. A null
                // result skips the local update, the SeenByUser flag and the viewed event.
                var appInboxMessageSetViewedAtResponse = await _appInboxMessageService.SetViewedAtAsync(new AppInboxMessageSetViewedAtReq
                {
                    Id = _appInboxMessageListItemModel.Id
                });

                if(appInboxMessageSetViewedAtResponse.HasValue)
                {
                    try
                    {
                        // A failure to update the local store is only logged, so the item is still
                        // flagged seen and the event is still published.
                        await _appInboxMessageRepository.SetViewedAtAsync(_appInboxMessageListItemModel.Id);
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.LogError(ex, false);
                    }
                    
                    // The flag update and the event are queued to the main thread in this order,
                    // so the item is flagged before subscribers of the viewed event run.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        _appInboxMessageListItemModel.SeenByUser = true;
                    });

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        _eventAggregator.GetEvent<PushNotificationDetailsViewedEvent>().Publish();
                    });
                }

            }
            else
                await LoadDataFromAPIAsync();
        }

        private async Task LoadDataFromAPIAsync()
        {
            // Without network, the not-connected page is shown and no loading popup is opened.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            await _navigationService.ShowLoadingPopupAsync();

            try
            {
                // Exceptions are logged and swallowed so the popup is still hidden. A null
                // response leaves the fields empty and IsContentLoaded unset.
                var appInboxMessageGetDetailsResponse = await _appInboxMessageService.GetDetailsAsync(new AppInboxMessageGetDetailsReq { Id = _appInboxMessageListItemModel.Id });

                if (appInboxMessageGetDetailsResponse != null)
                {
                    Title = appInboxMessageGetDetailsResponse.Title;
                    Body = appInboxMessageGetDetailsResponse.Body;
                    SentAt = appInboxMessageGetDetailsResponse.VisibleFromFormatted;

                    // The server marked the message viewed when it sent the details (GetDetails is
                    // a PUT); the local repository is not updated here.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        _appInboxMessageListItemModel.SeenByUser = true;
                    });

                    _pagePrefix = appInboxMessageGetDetailsResponse.PagePrefix;
                    _pageIdentifier = appInboxMessageGetDetailsResponse.PageIdentifier;

                    if (!string.IsNullOrEmpty(_pagePrefix))
                        IsMoreDetailsButtonVisible = true;

                    IsContentLoaded = true;

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        _eventAggregator.GetEvent<PushNotificationDetailsViewedEvent>().Publish();
                    });
                }
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e);
            }

            await _navigationService.HideLoadingPopupAsync();
        }

        /// <summary>
        /// Nothing is fetched when the "Model" parameter is missing. A fetch runs only for
        /// navigations that carry a list item.
        /// </summary>
        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Ukoliko navigacija dolazi sa modal panela ne radimo nista
            if (parameters.IsFromPopup())
                return;
            var detailsModel = parameters.GetValue<AppInboxMessageListItemModel>("Model");
            if (detailsModel != null)
            {
                _appInboxMessageListItemModel = detailsModel;

                await InitDataFetch();
            }
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }
    }
}
