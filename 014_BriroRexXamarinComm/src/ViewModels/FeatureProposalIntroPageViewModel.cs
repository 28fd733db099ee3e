/*
 * Fills an intro screen with two short lists of feature proposals, the most popular and the
 * latest, and offers commands that open the full, personal, create and details pages.
 * OnNavigatedTo decides when to fetch: on forward navigation always, on back navigation only when
 * the parameters carry "FromCreate", and never when returning from a popup. InitialDataFetch runs
 * both requests one after the other under a single loading popup. Each request sets its own
 * visibility flag from whether it returned records.
 */
using BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Models.FeatureProposal;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using BriroRex.Xamarin.Forms.Resources.Shared;

namespace BriroRex.Xamarin.Comm.ViewModels
{
    public class FeatureProposalIntroPageViewModel : BaseViewModel, INavigationAware
    {
        private readonly IPolicyService _policyService;
        private readonly INavigationService _navigationService;
        private readonly IFeatureProposalsService _featureProposalsService;

        public ObservableRangeCollection<FeatureProposalListItemModel> MostPopularProposals { get; private set; }
        public ObservableRangeCollection<FeatureProposalListItemModel> LatestProposals { get; private set; }

        private bool isMostPopularProposalsListVisible;
        public bool IsMostPopularProposalsListVisible
        {
            get => isMostPopularProposalsListVisible;
            set => SetProperty(ref isMostPopularProposalsListVisible, value);
        }

        private bool isLatestProposalsListVisible;
        public bool IsLatestProposalsListVisible
        {
            get => isLatestProposalsListVisible;
            set => SetProperty(ref isLatestProposalsListVisible, value);
        }        

        #region Commands
        public DelegateCommand CreateFeatureProposalCommand { get; private set; }
        public DelegateCommand PersonalFeatureProposalsCommand { get; private set; }
        public DelegateCommand ViewAllProposalsCommand { get; private set; }

        public DelegateCommand<FeatureProposalListItemModel> ItemSelectedCommand { get; private set; }

        #endregion


        public FeatureProposalIntroPageViewModel(INavigationService navigationService
                                    , IPolicyService policyService
                                    , IFeatureProposalsService featureProposalsService)
        {
            _policyService = policyService;
            _navigationService = navigationService;
            _featureProposalsService = featureProposalsService;

            CreateFeatureProposalCommand = new DelegateCommand(CreateFeatureProposal);
            PersonalFeatureProposalsCommand = new DelegateCommand(PersonalFeatureProposal);
            ViewAllProposalsCommand = new DelegateCommand(ViewAllProposals);
            MostPopularProposals = new ObservableRangeCollection<FeatureProposalListItemModel>();
            LatestProposals = new ObservableRangeCollection<FeatureProposalListItemModel>();

            ItemSelectedCommand = new DelegateCommand<FeatureProposalListItemModel>(OpenDetailsPage);
        }

        private async void ViewAllProposals()
        {
            // Without the read policy the command does nothing and shows no message.
            var accessPolicy = _policyService.Satisfies("PublicReadFeatureProposals");
            if (accessPolicy)
                await _navigationService.NavigateAsync("FeatureProposalPage");
        }

        private async void PersonalFeatureProposal()
        {
            // The personal list is gated by the same read policy as the full list, not by the
            // create policy.
            var accessPolicy = _policyService.Satisfies("PublicReadFeatureProposals");
            if (accessPolicy)
                await _navigationService.NavigateAsync("FeatureProposalPersonalPage");
        }

        private async void CreateFeatureProposal()
        {
            // Creating needs its own create policy, separate from the read policy the other
            // commands check.
            var accessPolicy = _policyService.Satisfies("PublicCreateFeatureProposals");
            if (accessPolicy)
                await _navigationService.NavigateAsync("FeatureProposalCreatePage");
        }

        private async void OpenDetailsPage(FeatureProposalListItemModel model)
        {
            // A null item opens nothing.
            if (model != null)
            {
                var navigationParam = new NavigationParameters();
                // The selected item is passed as is under the key "Model", so the details page
                // gets it without another fetch.
                navigationParam.Add("Model", model);
               await _navigationService.NavigateAsync("FeatureProposalDetailsPage", navigationParam);
            }
        }

        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Returning from a popup leaves both lists as they are.
            if (parameters.IsFromPopup())
                return;

            // On back navigation the lists are kept, unless the page being left added
            // "FromCreate", for example after a proposal was created.
            if (parameters.GetNavigationMode() == NavigationMode.Back)
            {
                if (parameters.ContainsKey("FromCreate"))
                    await InitialDataFetch();

                return;
            }

            // Any other navigation, such as first arrival, fetches both lists.
            await InitialDataFetch();
        }

        private async Task InitialDataFetch()
        {
            // Without read access the method returns before the loading popup, and IsContentLoaded
            // is left unchanged.
            var accessPolicy = _policyService.Satisfies("PublicReadFeatureProposals");
            if (!accessPolicy)
                return;
            // When offline, the not-connected page is shown and neither request is sent.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            // One popup covers both requests. It is hidden only after both have finished, so each
            // request catches its own exception to make sure that step is reached.
            await _navigationService.ShowLoadingPopupAsync();

            try
            {
                // The first page of 10 records, with the popular-only flag set.
                var request = new FeatureProposalGridReq() { ShowPopularOnly = true };
                request.PageNumber = 1;
                request.PageSize = 10;

                var result = await _featureProposalsService.GetGridAsync(request);
                // A null result or zero records hides the list. The collection itself is not
                // cleared in that branch.
                if (result != null && result.Records.Any())
                {
                    IsMostPopularProposalsListVisible = true;
                    // The collection is cleared before adding, so a repeated fetch replaces the
                    // items instead of appending to them.
                    if (MostPopularProposals != null && MostPopularProposals.Any())
                        MostPopularProposals.Clear();

                    MostPopularProposals.AddRange(
                        result.Records.Select(x => new FeatureProposalListItemModel(x))
                        , System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                }
                else
                {
                    IsMostPopularProposalsListVisible = false;
                }
            }
            catch (Exception ex)
            {
                // A failure logs the error and shows an alert. The visibility flag keeps its
                // previous value, and the latest-proposals request still runs.
                ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.UnableToSync);
            }


            try
            {
                // Same shape as the popular request: the first page of 10 records, with the
                // latest-only flag set.
                var request = new FeatureProposalGridReq() { ShowLatestOnly = true };
                request.PageNumber = 1;
                request.PageSize = 10;

                var result = await _featureProposalsService.GetGridAsync(request);
                if (result != null && result.Records.Any())
                {
                    IsLatestProposalsListVisible = true;
                    if (LatestProposals != null && LatestProposals.Any())
                        LatestProposals.Clear();

                    LatestProposals.AddRange(
                        result.Records.Select(x => new FeatureProposalListItemModel(x))
                        , System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                }
                else
                {
                    IsLatestProposalsListVisible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.UnableToSync);
            }

            // IsContentLoaded is set even when both requests failed.
            IsContentLoaded = true;
            await _navigationService.HideLoadingPopupAsync();
        }


        public void OnNavigatedFrom(INavigationParameters parameters) { }
    }
}
