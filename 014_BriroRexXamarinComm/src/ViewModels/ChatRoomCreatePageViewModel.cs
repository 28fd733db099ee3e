/*
 * Creates a public chat room from the Name and Description the user entered. Save checks
 * connectivity, shows the loading popup and sends a create request with the access type fixed to
 * Public. The response is then read in three independent steps: a nonzero Id shows a success
 * alert, PropertyErrors fill the per-field validation messages, and ModelErrors are shown in an
 * alert. After the try/catch the popup is hidden, and the page navigates back only if a room id
 * was returned.
 */
using System.Linq;
using Xamarin.Essentials;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Comm.Resources.Views;
using BriroRex.Xamarin.Forms.Models;
using BriroRex.Comm.Root.Facade.Public.Models.ChatRoom;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Xamarin.Comm.ViewModels
{
	public class ChatRoomCreatePageViewModel : BaseViewModel
	{
		private readonly IPolicyService _policyService;
		private readonly IChatRoomsService _chatRoomsService;
		private readonly IPageDialogService _pageDialogService;
		private readonly INavigationService _navigationService;

		public string Name { get => name; set => SetProperty(ref name, value); }
		public string Description { get => description; set => SetProperty(ref description, value); }
		public string NameValidationMessage { get => nameValidationMessage; set => SetProperty(ref nameValidationMessage, value); }
		public string DescriptionValidationMessage { get => descriptionValidationMessage; set => SetProperty(ref descriptionValidationMessage, value); }

		public DelegateCommand SaveCommand { get; private set; }

		/// <summary>
		/// Initialised to empty strings, so the bound entries and validation labels start blank
		/// rather than null.
		/// </summary>
		private string name = string.Empty;
		private string description = string.Empty;
		private string nameValidationMessage = string.Empty;
		private string descriptionValidationMessage = string.Empty;

		public ChatRoomCreatePageViewModel(
			IChatRoomsService chatRoomsService,
			IPolicyService policyService, 
			INavigationService navigationService, 
			IPageDialogService pageDialogService)
		{
			_chatRoomsService = chatRoomsService;
			_policyService = policyService;
			_navigationService = navigationService;
			_pageDialogService = pageDialogService;

			SaveCommand = new DelegateCommand(Save);
		}

		private async void Save()
		{
			if (Connectivity.NetworkAccess == NetworkAccess.None)
			{
				await _navigationService.ShowNotConnectedPage();
				return;
			}

			await _navigationService.ShowLoadingPopupAsync();
			// The flag carries the outcome past the try/catch, so navigation back happens only
			// after the popup has been hidden.
			var success = false;

			try
			{
				var chatRoomCreateResponse = await _chatRoomsService.CreateAsync(new ChatRoomCreateReq()
				{
					Description = Description,
					AccessType = ChatRoomAccessType.Public,
					Name = Name
				});

				if (chatRoomCreateResponse != null)
				{
					// An Id of 0 means no room was created. The checks below are not exclusive, so
					// a response with a nonzero Id and errors shows both the success alert and the
					// errors.
					if (chatRoomCreateResponse.Id != 0)
					{
						success = true;
						await _pageDialogService.DisplayAlertAsync(string.Empty, ChatRoomCreatePageResource.Success, Buttons.Ok);
					}

					if (chatRoomCreateResponse.PropertyErrors != null && chatRoomCreateResponse.PropertyErrors.Any())
					{
						// Matching is a case-sensitive substring test on the error's Name, so
						// "roomname" matches "name"; only the first matching error is shown.
						var nameErrors = chatRoomCreateResponse.PropertyErrors.Where(pe => pe.Name.Contains("name")).FirstOrDefault();
						if (nameErrors != null)
						{
							// A field with no matching error keeps the message it already had,
							// because messages are only set here and never cleared.
							NameValidationMessage = nameErrors.Message;
						}

						var descriptionErrors = chatRoomCreateResponse.PropertyErrors.Where(pe => pe.Name.Contains("description")).FirstOrDefault();
						if (descriptionErrors != null)
						{
							DescriptionValidationMessage = descriptionErrors.Message;
						}
					}

					if (chatRoomCreateResponse.ModelErrors != null && chatRoomCreateResponse.ModelErrors.Any())
					{
						// The alert text is whatever GetErrorMessage builds from the response.
						await _pageDialogService.DisplayAlertAsync(string.Empty, chatRoomCreateResponse.GetErrorMessage(), Buttons.Ok);
					}
				}
			}
			catch (System.Exception ex)
			{
				// Exceptions are only logged, with no alert. Navigation back still happens if
				// success was set before the throw.
				Forms.ErrorLogger.ErrorLogger.LogError(ex);
			}
			// This is outside the try, so the popup is hidden on every path that showed it,
			// including after an exception.
			await _navigationService.HideLoadingPopupAsync();

			if (success)
			{
				await _navigationService.GoBackAsync();
			}
		}
	}
}
