/*
 * Loads and saves one mute-notifications setting for a chat channel. InitializeAsync reads the
 * channel id from the navigation parameters, fetches the current setting and puts it into
 * IsChecked. SaveCommand sends IsChecked back for the same channel. _channelId is the only link
 * between the two, so saving before a "ChannelId" parameter has arrived sends the int default of
 * 0. Both paths wrap the service call in the loading popup, log exceptions and show a try-again
 * alert.
 */
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Resources.Views;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Essentials;

namespace BriroRex.Xamarin.Comm.ViewModels
{
	public class ChatChannelSettingsPageViewModel : BaseViewModel, IInitializeAsync
	{
		private readonly IChatChannelParticipantsService _chatChannelParticipantsService;
		private readonly INavigationService _navigationService;
		private readonly IPageDialogService _pageDialogService;
		/// <summary>
		/// Backing field for IsChecked; true is sent as MuteNotificationsForChannel, so it means
		/// notifications for the channel are muted.
		/// </summary>
		private bool isChecked;
		/// <summary>
		/// Set only by InitializeAsync when a "ChannelId" parameter is present, and read by Save.
		/// </summary>
		private int _channelId;

		public bool IsChecked { get => isChecked; set => SetProperty(ref isChecked, value); }
		public DelegateCommand SaveCommand { get; set; }

		public ChatChannelSettingsPageViewModel(
			IChatChannelParticipantsService chatChannelParticipantsService,
			INavigationService navigationService, 
			IPageDialogService pageDialogService)
		{
			_chatChannelParticipantsService = chatChannelParticipantsService;
			_navigationService = navigationService;
			_pageDialogService = pageDialogService;

			SaveCommand = new DelegateCommand(Save);
		}

		/// <summary>
		/// async void because DelegateCommand takes an Action; only exceptions raised inside the
		/// try are caught here.
		/// </summary>
		private async void Save()
		{
			// The offline check runs before any popup is shown, so the early return leaves nothing
			// to hide.
			if (Connectivity.NetworkAccess == NetworkAccess.None)
			{
				await _navigationService.ShowNotConnectedPage();
				return;
			}

			try
			{
				await _navigationService.ShowLoadingPopupAsync();
				var updateChannelSettingsResponse = await _chatChannelParticipantsService.UpdateSettingsAsync(new ChatChannelParticipantUpdateSettingsReq()
				{
					ChannelId = _channelId,
					MuteNotificationsForChannel = IsChecked
				});
				// The popup is hidden before any alert so the dialog is not left under it; the
				// catch hides it again because an exception can skip this line.
				await _navigationService.HideLoadingPopupAsync();

				// A null response counts as a failure: the try-again alert is shown and the page
				// stays open so the user can save again.
				if (updateChannelSettingsResponse != null)
				{
					await _pageDialogService.DisplayAlertAsync(string.Empty, ChatChannelSettingsPageResource.SuccessfullySaved, Forms.Resources.Shared.Buttons.Ok);
					await _navigationService.GoBackAsync();
				}
				else
				{
					await _pageDialogService.DisplayAlertAsync(string.Empty, Forms.Resources.Shared.ErrorMessages.TryAgain, Forms.Resources.Shared.Buttons.Ok);
				}
			}
			catch (System.Exception ex)
			{
				Forms.ErrorLogger.ErrorLogger.LogError(ex);
				await _navigationService.HideLoadingPopupAsync();
				await _pageDialogService.DisplayAlertAsync(string.Empty, Forms.Resources.Shared.ErrorMessages.TryAgain, Forms.Resources.Shared.Buttons.Ok);
			}			
		}

		public async Task InitializeAsync(INavigationParameters parameters)
		{
			// Parameters that IsFromPopup marks as coming from a popup cause an early return, so
			// no fetch runs and the current toggle value is kept.
			if(parameters.IsFromPopup())
			{
				return;
			}

			if (parameters.ContainsKey("ChannelId"))
			{
				// The value must be a boxed int; this cast is outside the try, so any other type
				// throws out of InitializeAsync.
				_channelId = (int)parameters["ChannelId"];

				try
				{
					await _navigationService.ShowLoadingPopupAsync();
					var chatGetSettingsUpdateResponse = await _chatChannelParticipantsService.GetSettingsUpdateAsync(new ChatChannelParticipantGetSettingsUpdateReq()
					{
						ChannelId = _channelId,
					});
					await _navigationService.HideLoadingPopupAsync();

					// On a null response IsChecked keeps its current value and no alert is shown.
					if (chatGetSettingsUpdateResponse != null)
					{
						IsChecked = chatGetSettingsUpdateResponse.MuteNotificationsForChannel;
					}
				}
				catch (System.Exception ex)
				{
					Forms.ErrorLogger.ErrorLogger.LogError(ex);
					await _navigationService.HideLoadingPopupAsync();
					await _pageDialogService.DisplayAlertAsync(string.Empty, Forms.Resources.Shared.ErrorMessages.TryAgain, Forms.Resources.Shared.Buttons.Ok);
				}				
			}
		}
	}
}
