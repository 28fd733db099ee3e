/*
 * Shows the details of one feature proposal and lets the user add or remove their vote on it.
 * OnNavigatedTo takes a FeatureProposalListItemModel from the "Model" parameter, and InitDataFetch
 * then checks the read policy and connectivity before calling GetData and SetVoteButtonsVisibility
 * under the loading popup. UpVote and DownVote each check their own policy, call the votes service
 * and, on success, run the same two steps to refresh the page. _featureProposalListItemModel is
 * shared state: its Id keys every request, and GetData writes the new vote count back into it.
 * FeatureVoteId holds the user's vote; deletion uses it and it decides which vote button shows.
 * The commands depend on OnNavigatedTo having stored the model first.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using BriroRex.Xamarin.Comm.Models.FeatureProposal;
using BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Comm.Root.Facade.Public.Models.FeatureVote;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Xamarin.Comm.Resources.Views;

namespace BriroRex.Xamarin.Comm.ViewModels
{
	public class FeatureProposalDetailsPageViewModel : BaseViewModel, INavigatedAware
	{		
		private readonly IPolicyService _policyService;
		private readonly INavigationService _navigationService;
		private readonly IPageDialogService _pageDialogService;
		private readonly IFeatureVotesService _featureVotesService;
		private readonly IFeatureProposalsService _featureProposalsService;

		private string title;
		private string description;
		private string createdFormatted;
		private string statusLocalized;
		private int votesCount;
		/// <summary>
		/// Null means the latest data carried no vote id for this proposal. A value is the id that
		/// DownVote deletes.
		/// </summary>
		private int? feautureVoteId;

		private bool isUpVoteVisible;
		private bool isDownVoteVisible;
		private bool areVotesButtonsVisible;
		private string declineExplanation;
		private bool isVotingAllowed;
		private FeatureProposalStatus status;
		/// <summary>
		/// Received through navigation; GetData updates its VotesCount in place, so the object
		/// passed in also shows the refreshed count.
		/// </summary>
		private FeatureProposalListItemModel _featureProposalListItemModel;

		public string Title { get => title; set => SetProperty(ref title, value); }
		public string Description { get => description; set => SetProperty(ref description, value); }
		public string CreatedFormatted { get => createdFormatted; set => SetProperty(ref createdFormatted, value); }
		public string StatusLocalized { get => statusLocalized; set => SetProperty(ref statusLocalized, value); }
		public int VotesCount { get => votesCount; set => SetProperty(ref votesCount, value); }
		public int? FeatureVoteId { get => feautureVoteId; set => SetProperty(ref feautureVoteId, value); }
		public bool IsUpVoteVisible { get => isUpVoteVisible; set => SetProperty(ref isUpVoteVisible, value); }
		public bool IsDownVoteVisible { get => isDownVoteVisible; set => SetProperty(ref isDownVoteVisible, value); }
		public bool AreVotesButtonVisible { get => areVotesButtonsVisible; set => SetProperty(ref areVotesButtonsVisible, value); }
		public string DeclineExplanation { get => declineExplanation; set => SetProperty(ref declineExplanation, value); }
		public bool IsVotingAllowed { get => isVotingAllowed; set => SetProperty(ref isVotingAllowed, value); }
		public FeatureProposalStatus Status { get => status; set => SetProperty(ref status, value); }

		public DelegateCommand UpVoteCommand { get; private set; }
		public DelegateCommand DownVoteCommand { get; private set; }

		public FeatureProposalDetailsPageViewModel(
			INavigationService navigationService,
			IPolicyService policyService,
			IFeatureProposalsService featureProposalsService,			
			IFeatureVotesService featureVotesService, 
			IPageDialogService pageDialogService)
		{			
			_policyService = policyService;
			_navigationService = navigationService;
			_pageDialogService = pageDialogService;
			_featureVotesService = featureVotesService;
			_featureProposalsService = featureProposalsService;

			UpVoteCommand = new DelegateCommand(UpVote);
			DownVoteCommand = new DelegateCommand(DownVote);
		}

		/// <summary>
		/// async void command; a missing create-votes policy makes it return silently, before any
		/// connectivity check or popup.
		/// </summary>
		private async void UpVote()
		{
			if (!_policyService.Satisfies("PublicCreateFeatureVotes"))
			{
				return;				
			}

			if (Connectivity.NetworkAccess == NetworkAccess.None)
			{
				await _navigationService.ShowNotConnectedPage();
				return;
			}

			await _navigationService.ShowLoadingPopupAsync();
			try
			{
				// The proposal id comes from the model stored in OnNavigatedTo, which must run
				// before this command.
				var featureVoteCreateResponse = await _featureVotesService.CreateAsync(new FeatureVoteCreateReq()
				{
					FeatureProposalId = _featureProposalListItemModel.Id
				});

				if (featureVoteCreateResponse != null)
				{
					await _pageDialogService.DisplayAlertAsync(string.Empty, FeatureProposalDetailsPageResource.UpVoteSuccess, Buttons.Ok);
					// The id from the response is stored first; GetData then replaces it with the
					// value the server reports.
					FeatureVoteId = featureVoteCreateResponse.Id;
					// GetData refreshes the vote count and vote id before the buttons are
					// recomputed, so visibility follows the server state.
					await GetData();
					SetVoteButtonsVisibility();
				}
			}
			catch (System.Exception ex)
			{
				ErrorLogger.LogError(ex);
			}
			await _navigationService.HideLoadingPopupAsync();
		}

		private async void DownVote()
		{
			if (!_policyService.Satisfies("PublicDeleteFeatureVotes"))
			{
				return;
			}

			if (Connectivity.NetworkAccess == NetworkAccess.None)
			{
				await _navigationService.ShowNotConnectedPage();
				return;
			}

			await _navigationService.ShowLoadingPopupAsync();
			try
			{
				// The request sends the current FeatureVoteId, which GetData or UpVote set
				// earlier.
				var deleteResponse = await _featureVotesService.DeleteAsync(new FeatureVoteDeleteReq()
				{
					Id = FeatureVoteId
				});

				// The result is a bool?: only true refreshes the page, while false or null leaves
				// it unchanged with no alert.
				if (deleteResponse.HasValue && deleteResponse == true)
				{
					await _pageDialogService.DisplayAlertAsync(string.Empty, FeatureProposalDetailsPageResource.DownVoteSuccess, Buttons.Ok);                                        
					await GetData();
					SetVoteButtonsVisibility();
				}
			}
			catch (System.Exception ex)
			{
				ErrorLogger.LogError(ex);
			}
			await _navigationService.HideLoadingPopupAsync();
		}

		/// <summary>
		/// Two independent checks. With FeatureVoteId = 5 and the delete-votes policy met, the down
		/// button shows and the up button hides. With no vote id and the create-votes policy met,
		/// it is the other way round. If neither check applies, both flags keep their previous
		/// values. IsVotingAllowed is not consulted here.
		/// </summary>
		private void SetVoteButtonsVisibility()
		{
			if (FeatureVoteId.HasValue && _policyService.Satisfies("PublicDeleteFeatureVotes"))
			{
				IsDownVoteVisible = true;
				IsUpVoteVisible = false;
			}

			if (!FeatureVoteId.HasValue && _policyService.Satisfies("PublicCreateFeatureVotes"))
			{
				IsUpVoteVisible = true;
				IsDownVoteVisible = false;
			}
		}

		public async void OnNavigatedTo(INavigationParameters parameters)
		{
			// Parameters that IsFromPopup marks as coming from a popup cause an early return, so
			// closing the loading popup does not start a second fetch.
			if (parameters.IsFromPopup())
			{
				return;
			}

			if (parameters.ContainsKey("Model"))
			{
				// GetValue returns a typed model; a null result skips the fetch, and the page
				// stays empty.
				_featureProposalListItemModel = parameters.GetValue<FeatureProposalListItemModel>("Model");
				if (_featureProposalListItemModel != null)
				{
					await InitDataFetch();
				}
			}
		}

		private async Task InitDataFetch()
		{
			// Without read permission this returns before any popup, so IsContentLoaded keeps its
			// current value.
			if (!_policyService.Satisfies("PublicReadFeatureProposals"))
			{
				return;
			}

			if (Connectivity.NetworkAccess == NetworkAccess.None)
			{
				await _navigationService.ShowNotConnectedPage();
				return;
			}

			await _navigationService.ShowLoadingPopupAsync();
			try
			{
				await GetData();
				SetVoteButtonsVisibility();
				// Set only after both the fetch and the button update finish without throwing.
				IsContentLoaded = true;
			}
			catch (System.Exception ex)
			{
				ErrorLogger.LogError(ex);
			}
			await _navigationService.HideLoadingPopupAsync();
		}

		private async Task GetData()
		{
			// GetData catches nothing, so service exceptions go to the caller's catch, which also
			// hides the popup.
			var data = await _featureProposalsService.GetDetailsAsync(new FeatureProposalGetDetailsReq()
			{
				Id = _featureProposalListItemModel.Id
			});

			if (data != null)
			{
				Title = data.Title;
				Description = data.Description;
				CreatedFormatted = data.CreatedFormatted;
				StatusLocalized = data.StatusLocalized;
				Status = data.Status;
				FeatureVoteId = data.FeatureVoteId;
				VotesCount = data.VotesCount;
				// This writes the new count into the shared model as well as the page property.
				_featureProposalListItemModel.VotesCount = data.VotesCount;

				// DeclineExplanation is assigned only for declined proposals; for any other status
				// it keeps its earlier value.
				if (data.Status == FeatureProposalStatus.Declined)
				{
					DeclineExplanation = data.DeclineExplanation;
				}

				IsVotingAllowed = data.IsVotingAllowed;
			}
		}

		/// <summary>
		/// Nothing is saved or reset when leaving the page.
		/// </summary>
		public void OnNavigatedFrom(INavigationParameters parameters) {}
	}
}
