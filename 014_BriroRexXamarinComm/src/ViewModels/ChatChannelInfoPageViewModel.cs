/*
 * Shows the details of one chat channel and lets a room participant leave it. InitializeAsync
 * reads the name, description, chat type, access type, participation flag and channel id from the
 * navigation parameters. It then fetches participant display names for that channel and finally
 * decides whether to show the leave button. LeaveRoom sends the stored _channelId and, on success,
 * navigates back to the channel browser.
 */
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ViewModels;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Xamarin.Comm.ViewModels
{
    public class ChatChannelInfoPageViewModel : BaseViewModel, IInitializeAsync
    {
        #region Parameters
        private readonly IChatChannelParticipantsService _chatChannelParticipantsService;
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;
        private bool isLeaveRoomButtonVisible;
        private string name;
        private string type;
        private string accessType;
        private string description;
        /// <summary>
        /// Set only from the ChannelId parameter and sent by LeaveRoom, so it stays 0 when that key
        /// is absent.
        /// </summary>
        private int _channelId;
        private bool _isParticipant;
        /// <summary>
        /// Keeps its default value unless a ChatType parameter is passed; only ChatType.Room can
        /// enable the leave button.
        /// </summary>
        private ChatType _chatType;
        #endregion

        #region Public Properties

        public ObservableRangeCollection<string> Participants { get; set; }

        public bool IsLeaveRoomButtonVisible
        {
            get { return isLeaveRoomButtonVisible; }
            set { SetProperty(ref isLeaveRoomButtonVisible, value); }
        }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        public string Type
        {
            get { return type; }
            set { SetProperty(ref type, value); }
        }

        public string AccessType
        {
            get { return accessType; }
            set { SetProperty(ref accessType, value); }
        }

        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }
        public DelegateCommand LeaveRoomCommand { get; set; }

        #endregion

        #region Private Methods

        public ChatChannelInfoPageViewModel(INavigationService navigationService,
                                            IChatChannelParticipantsService chatChannelParticipantsService,
                                            IPageDialogService pageDialogService)
        {
            _chatChannelParticipantsService = chatChannelParticipantsService;
            _pageDialogService = pageDialogService;
            _navigationService = navigationService;

            Participants = new ObservableRangeCollection<string>();
            LeaveRoomCommand = new DelegateCommand(LeaveRoom);

        }

        /// <summary>
        /// Requires network access. On success the loading popup is hidden before the navigation or
        /// the alert, and on failure it is hidden in the catch block.
        /// </summary>
        private async void LeaveRoom()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            try
            {
                await _navigationService.ShowLoadingPopupAsync();

                var leaveRoomResponse = await _chatChannelParticipantsService.LeaveRoomAsync(new ChatChannelParticipantLeaveRoomReq
                {
                    ChannelId = _channelId,
                });

                await _navigationService.HideLoadingPopupAsync();

                // A response with a value means the user left the room. The path
                // '../../../ChatBrowserPage' removes three pages from the navigation stack and
                // then navigates to ChatBrowserPage.
                if (leaveRoomResponse.HasValue)
                {
                    await _navigationService.NavigateAsync("../../../ChatBrowserPage");
                }
                else
                {
                    await _pageDialogService.DisplayAlertAsync(string.Empty, ErrorMessages.TryAgain, Buttons.Ok);
                }

            }
            catch (Exception ex)
            {
                await _navigationService.HideLoadingPopupAsync();
                ex.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
            }

        }

        #endregion

        #region Interface Implementation

        public async Task InitializeAsync(INavigationParameters parameters)
        {
            // Returning from a popup keeps the state already loaded and skips all parameter
            // handling.
            if (parameters.IsFromPopup())
                return;

            // Every key is optional; an absent key leaves the matching field or property
            // unchanged.
            if (parameters.ContainsKey("IsParticipant"))
                _isParticipant = (bool)parameters["IsParticipant"];

            if (parameters.ContainsKey("ChatType"))
            {
                _chatType = (ChatType)parameters["ChatType"];
                Type = _chatType.GetDisplayName();
            }

            if (parameters.ContainsKey("AccessType"))
            {
                // Cast to a nullable enum, so a null value leaves AccessType unset.
                var chatAccessType = (ChatRoomAccessType?)parameters["AccessType"];
                if (chatAccessType != null)
                    AccessType = chatAccessType.GetDisplayName();
            }

            if (parameters.ContainsKey("Name"))
                Name = (string)parameters["Name"];

            if (parameters.ContainsKey("Description"))
                Description = (string)parameters["Description"];

            if (parameters.ContainsKey("ChannelId"))
            {
                _channelId = (int)parameters["ChannelId"];

                // This return also skips the leave-button check at the end, so the button stays
                // hidden while offline.
                if (Connectivity.NetworkAccess == NetworkAccess.None)
                {
                    await _navigationService.ShowNotConnectedPage();
                    return;
                }

                await _navigationService.ShowLoadingPopupAsync();

                try
                {
                    var participantsResponse = await _chatChannelParticipantsService.GetListAsync(new ChatChannelParticipantListReq
                    {
                        ChannelId = _channelId
                    });

                    // Display names are appended to Participants; a null response shows a
                    // try-again alert instead.
                    if (participantsResponse != null)
                        Participants.AddRange(participantsResponse.Select(x => x.DisplayName), System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                    else
                        await _pageDialogService.DisplayAlertAsync(string.Empty, ErrorMessages.TryAgain, Buttons.Ok);

                }
                catch (Exception ex)
                {
                    ex.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
                }

                // Reached after both success and a caught error, so the popup is hidden on both
                // paths.
                await _navigationService.HideLoadingPopupAsync();
            }

            // The leave button appears only for rooms, and only when the IsParticipant parameter
            // was true.
            if (_chatType == ChatType.Room)
            {
                if (_isParticipant == true)
                    IsLeaveRoomButtonVisible = true;
            }

        }
        #endregion
    }
}
