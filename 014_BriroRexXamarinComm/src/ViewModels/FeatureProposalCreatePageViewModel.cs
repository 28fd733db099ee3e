/*
 * Submits a new feature proposal with the title and description the user entered. Save checks
 * connectivity, shows the loading popup, calls the create service and maps any PropertyErrors to
 * the title and description validation messages. ModelErrors are shown in an alert. A response
 * counts as a success only when both error collections are null; in that case the page shows a
 * success alert and, once the popup is hidden, navigates back with a "FromCreate" flag for the
 * previous page to read. Exceptions are logged without any message to the user.
 */
using System.Linq;
using Xamarin.Essentials;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal;
using BriroRex.Xamarin.Comm.Resources.Views;

namespace BriroRex.Xamarin.Comm.ViewModels
{
	public class FeatureProposalCreatePageViewModel : BaseViewModel
	{        
		private readonly INavigationService _navigationService;
		private readonly IFeatureProposalsService _featureProposalService;
		private readonly IPageDialogService _pageDialogService;

		/// <summary>
		/// These fields have no initialisers, so the properties start as null until the user types
		/// or an error is mapped.
		/// </summary>
		private string proposalTitle;
		private string titleValidationMessage;
		private string proposalDescription;
		private string descriptionValidationMessage;

		public string ProposalTitle { get => proposalTitle; set => SetProperty(ref proposalTitle, value); }
		public string TitleValidationMessage { get => titleValidationMessage; set => SetProperty(ref titleValidationMessage, value); }
		public string ProposalDescription { get => proposalDescription; set => SetProperty(ref proposalDescription, value); }
		public string DescriptionValidationMessage { get => descriptionValidationMessage; set => SetProperty(ref descriptionValidationMessage, value); }

		public DelegateCommand SaveCommand { get; private set; }

		public FeatureProposalCreatePageViewModel(
			INavigationService navigationService,
			IFeatureProposalsService featureProposalService,
			IPageDialogService pageDialogService)
		{
			_navigationService = navigationService;
			_pageDialogService = pageDialogService;
			_featureProposalService = featureProposalService;

			SaveCommand = new DelegateCommand(Save);
		}

		private async void Save()
		{
			if (Connectivity.NetworkAccess == NetworkAccess.None)
			{
				await _navigationService.ShowNotConnectedPage();
				return;
			}

			// Success is recorded here and acted on only after the popup is hidden, so navigation
			// never starts while the popup is still showing.
			var canGoBack = false;

			await _navigationService.ShowLoadingPopupAsync();
			try
			{
				var featureProposalCreateResponse = await _featureProposalService.CreateAsync(new FeatureProposalCreateReq()
				{
					Description = ProposalDescription,
					Title = ProposalTitle
				});

				if (featureProposalCreateResponse != null)
				{
					if (featureProposalCreateResponse.PropertyErrors != null && featureProposalCreateResponse.PropertyErrors.Any())
					{
						// ToLower makes the match case-insensitive, so "Title" and "ProposalTitle"
						// both match "title". Only the first matching error is used.
						var titleErrors = featureProposalCreateResponse.PropertyErrors.Where(pe => pe.Name.ToLower().Contains("title")).FirstOrDefault();
						if (titleErrors != null)
						{
							TitleValidationMessage = titleErrors.Message;
						}
					}

					// This repeats the null and Any checks so the description lookup runs on its
					// own, and both field messages can be set from one response.
					if (featureProposalCreateResponse.PropertyErrors != null && featureProposalCreateResponse.PropertyErrors.Any())
					{
						var descriptionErrors = featureProposalCreateResponse.PropertyErrors.Where(pe => pe.Name.ToLower().Contains("description")).FirstOrDefault();
						if (descriptionErrors != null)
						{
							DescriptionValidationMessage = descriptionErrors.Message;
						}
					}

					// The alert text is whatever GetErrorMessage builds from the response.
					if (featureProposalCreateResponse.ModelErrors != null && featureProposalCreateResponse.ModelErrors.Any())
					{
						await _pageDialogService.DisplayAlertAsync(string.Empty, featureProposalCreateResponse.GetErrorMessage(), Buttons.Ok);
					}

					// Success requires both collections to be null. A response with empty but
					// non-null collections fails the Any tests above and this test as well, so no
					// alert is shown and the page stays open.
					if (featureProposalCreateResponse.ModelErrors == null &&
						featureProposalCreateResponse.PropertyErrors == null)
					{
						await _pageDialogService.DisplayAlertAsync(string.Empty, FeatureProposalCreatePageResource.Success, Buttons.Ok);
						canGoBack = true;
					}
				}
			}
			catch (System.Exception ex)
			{
				// The exception is only logged; canGoBack stays false unless it was set before the
				// throw, so the page normally stays open.
				ErrorLogger.LogError(ex);
			}
			await _navigationService.HideLoadingPopupAsync();

			if (canGoBack)
			{
				// The "FromCreate" parameter set to true goes back to the previous page, which can
				// read it when it is navigated to.
				await _navigationService.GoBackAsync(new NavigationParameters() { { "FromCreate", true } });
			}
		}				
	}
}
