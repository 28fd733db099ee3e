/*
 * Shows a paged list of all feature proposals that can be filtered by a typed term and by a set of
 * statuses. Any change to a filter calls SearchAsync. It empties the list, resets the paging state
 * and calls LoadItemsAsync. LoadMoreItemsCommand also calls LoadItemsAsync, which appends the next
 * page of 20 records, working out the page number from how many items are already loaded. The
 * static _isLoadingMore flag drops a load that starts while another is running. Because it is
 * static, that flag is shared by every instance of this view model. Forward navigation loads
 * nothing here; only back navigation flagged "FromCreate" reloads from page one.
 */
using BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal;
using BriroRex.Xamarin.Comm.Enums;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Models.FeatureProposal;
using BriroRex.Xamarin.Comm.Resources.Views;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace BriroRex.Xamarin.Comm.ViewModels
{
    public class FeatureProposalPageViewModel : BaseViewModel, INavigationAware
    {
        private readonly IPolicyService _policyService;
        private readonly INavigationService _navigationService;
        private readonly IFeatureProposalsService _featureProposalsService;
        #region Props
        public ObservableRangeCollection<FeatureProposalStatusModel> FeatureStatuses { get; private set; }
        /// <summary>
        /// Holds the statuses currently picked in the filter. SelectionChanged replaces the whole
        /// set each time.
        /// </summary>
        public ObservableRangeCollection<FeatureProposalStatusModel> SelectedIndices { get; private set; }
        public ObservableRangeCollection<FeatureProposalListItemModel> FeatureProposals { get; private set; }
        /// <summary>
        /// Holds the terms shown as chips once input completes.
        /// </summary>
        public ObservableRangeCollection<string> SearchTerms { get; private set; } = new ObservableRangeCollection<string>();

        private bool isSearchVisible;
        public bool IsSearchVisible
        {
            get => isSearchVisible;
            set => SetProperty(ref isSearchVisible, value);
        }

        private string searchByTerm;
        public string SearchByTerm
        {
            get => searchByTerm;
            set => SetProperty(ref searchByTerm, value);
        }

        private bool isSearchTermsVisible;
        public bool IsSearchTermsVisible
        {
            get => isSearchTermsVisible;
            set => SetProperty(ref isSearchTermsVisible, value);
        }

        /// <summary>
        /// Starts visible. It swaps with IsSearchTermsVisible when a term is entered and again when
        /// its chip is removed.
        /// </summary>
        private bool isInputViewVisible = true;
        public bool IsInputViewVisible
        {
            get => isInputViewVisible;
            set => SetProperty(ref isInputViewVisible, value);
        }

        #endregion
        #region Commands
        public DelegateCommand ChildRemovedCommand { get; set; }
        public DelegateCommand ShowHideSearchCommand { get; set; }
        public DelegateCommand LoadMoreItemsCommand { get; private set; }
        public DelegateCommand<FeatureProposalListItemModel> OpenDetailsPageCommand { get; private set; }

        public DelegateCommand<ObservableCollection<object>> SelectionChangedCommand { get; private set; }

        public DelegateCommand InputViewCompletedCommand { get; set; }
        #endregion

        /// <summary>
        /// Holds the current PageNumber and PageSize. The request actually sent is rebuilt from it
        /// on each load.
        /// </summary>
        private FeatureProposalGridReq _featureProposalGridReq;
        /// <summary>
        /// Stays null until a page with records returns its Total. While it is null, LoadItemsAsync
        /// never stops paging.
        /// </summary>
        private int? _totalCount;
        private readonly int _pageSize = 20;

        /// <summary>
        /// Static, so all instances share one in-progress flag.
        /// </summary>
        private static bool _isLoadingMore;

        public FeatureProposalPageViewModel(INavigationService navigationService
                                            , IPolicyService policyService
                                            , IFeatureProposalsService featureProposalsService)
        {
            _policyService = policyService;
            _navigationService = navigationService;
            _featureProposalsService = featureProposalsService;


            FeatureProposals = new ObservableRangeCollection<FeatureProposalListItemModel>();

            LoadMoreItemsCommand = new DelegateCommand(async () => await LoadItemsAsync());
            NoRecordsMessage = FeatureProposalPageResource.NoRecords;
            OpenDetailsPageCommand = new DelegateCommand<FeatureProposalListItemModel>(OpenDetailsPage);

            InputViewCompletedCommand = new DelegateCommand(InputViewCompleted);
            // The five statuses offered as filter options, each titled with its display name.
            FeatureStatuses = new ObservableRangeCollection<FeatureProposalStatusModel>()
            {
                new FeatureProposalStatusModel()
                {
                    Status = Comm.Enums.FeatureProposalStatus.Completed,
                    Title= Comm.Enums.FeatureProposalStatus.Completed.GetDisplayName()
                },
                new FeatureProposalStatusModel()
                {
                    Status = Comm.Enums.FeatureProposalStatus.Declined,
                    Title= Comm.Enums.FeatureProposalStatus.Declined.GetDisplayName()
                },
                new FeatureProposalStatusModel()
                {
                    Status = Comm.Enums.FeatureProposalStatus.InConsideration,
                    Title= Comm.Enums.FeatureProposalStatus.InConsideration.GetDisplayName()
                },
                new FeatureProposalStatusModel()
                {
                    Status = Comm.Enums.FeatureProposalStatus.InDevelopment,
                    Title= Comm.Enums.FeatureProposalStatus.InDevelopment.GetDisplayName()
                },
                new FeatureProposalStatusModel()
                {
                    Status = Comm.Enums.FeatureProposalStatus.PendingReview,
                    Title= Comm.Enums.FeatureProposalStatus.PendingReview.GetDisplayName()
                }
            };

            ShowHideSearchCommand = new DelegateCommand(ShowHideSearch);

            _featureProposalGridReq = new FeatureProposalGridReq()
            {
                PageNumber = 1,
                PageSize = _pageSize
            };

            SelectedIndices = new ObservableRangeCollection<FeatureProposalStatusModel>();
            SelectionChangedCommand = new DelegateCommand<ObservableCollection<object>>(SelectionChanged);
            ChildRemovedCommand = new DelegateCommand(ChildRemoved);
        }

        private void InputViewCompleted()
        {
            // The term stays in SearchByTerm, which is what LoadItemsAsync actually sends, so the
            // search below is filtered by it.
            SearchTerms.Add(SearchByTerm);

            if (SearchTerms.Any())
            {
                IsInputViewVisible = false;
                IsSearchTermsVisible = true;
            }
            SearchAsync();
        }

        private void ChildRemoved()
        {
            // Clearing SearchByTerm removes the term from the next request. Any selected statuses
            // still apply.
            IsInputViewVisible = true;
            IsSearchTermsVisible = false;
            SearchByTerm = string.Empty;
            IsNoSearchResultsMessageVisible = false;
            SearchAsync();
        }

        public async void SearchAsync()
        {
            // Resets the list to page one with an unknown total, so the stop check in
            // LoadItemsAsync cannot end the new load early. If another load is still running, this
            // load is dropped and the list stays empty.
            if (FeatureProposals.Any())
                FeatureProposals.Clear();

            // These fields are not copied into the request that is sent. The filters come from
            // SearchByTerm and SelectedIndices instead.
            _featureProposalGridReq.SearchByTerm = null;
            _featureProposalGridReq.SearchByStatuses = null;
            _featureProposalGridReq.PageNumber = 1;
            _totalCount = null;

            await LoadItemsAsync();
        }

        private void SelectionChanged(ObservableCollection<object> comboBoxSelectedIndices)
        {
            if (SelectedIndices.Any())
                SelectedIndices.Clear();

            // The combo box's current selection is cast to status models, replacing the previous
            // set before the search restarts.
            SelectedIndices.AddRange(comboBoxSelectedIndices.CastToModel<FeatureProposalStatusModel>(),
                System.Collections.Specialized.NotifyCollectionChangedAction.Add);

            SearchAsync();
        }

        private void ShowHideSearch()
        {
            IsSearchVisible = !IsSearchVisible;
        }
        private async void OpenDetailsPage(FeatureProposalListItemModel selectedItem)
        {
            if (selectedItem == null)
                return;

            var navigationParam = new NavigationParameters();
            navigationParam.Add("Model", selectedItem);
            await _navigationService.NavigateAsync("FeatureProposalDetailsPage", navigationParam);
        }

        /// <summary>
        /// When search is true, the list is cleared and the load starts again from page one;
        /// current filters are still applied.
        /// </summary>
        private async Task LoadItemsAsync(bool search = false)
        {
            // The offline return happens before the flag is set, so it does not block later loads.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                IsInternetConnectionInfoMessageVisible = true;
                return;
            }

            if (_isLoadingMore)
                return;
            _isLoadingMore = true;

            if (search)
            {
                if (FeatureProposals.Any())
                    FeatureProposals.Clear();

                _featureProposalGridReq.SearchByTerm = null;
                _featureProposalGridReq.SearchByStatuses = null;
                _totalCount = null;
            }

            // Integer division gives the number of full pages already loaded. For example, 40
            // items give 2, so page 3 is requested next.
            var loadedPage = FeatureProposals.Count / _pageSize;
            // Parsed as (total known, list non-empty and equal to it) or (total below count). A
            // null total makes both parts false. With a total of 45, a count of 40 continues and a
            // count of 45 stops. This return resets the flag and shows no popup.
            if (_totalCount != null && FeatureProposals.Count != 0 && _totalCount == FeatureProposals.Count || _totalCount < FeatureProposals.Count)
            {
                _isLoadingMore = false;
                return;
            }

            if (search)
                _featureProposalGridReq.PageNumber = 1;
            else
                _featureProposalGridReq.PageNumber = loadedPage + 1;

            // Only the paging is copied. The filters are added below only when they are non-empty.
            var searchReq = new FeatureProposalGridReq()
            {
                PageNumber = _featureProposalGridReq.PageNumber,
                PageSize = _featureProposalGridReq.PageSize,
            };

            if (!string.IsNullOrEmpty(SearchByTerm))
            {
                searchReq.SearchByTerm = SearchByTerm;
            }

            if (SelectedIndices != null && SelectedIndices.Any())
            {
                // The selected status models are converted into the request's status filter.
                searchReq.SearchByStatuses = SelectedIndices.Convert();
            }

            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                var result = await _featureProposalsService.GetGridAsync(searchReq);

                if (result != null)
                {
                    if (result.Records.Any())
                    {
                        IsNoResultsMessageVisible = false;
                        IsNoSearchResultsMessageVisible = false;

                        // The total is updated only when records arrive, so an empty page leaves
                        // the previous value.
                        _totalCount = result.Total;

                        // Records are appended, so paging keeps earlier pages on screen.
                        FeatureProposals.AddRange(result.Records.Select(x => new FeatureProposalListItemModel(x))
                           , System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                    }
                    else
                    {
                        // An empty page shows the no-search-results message when a term or status
                        // was sent, and the general no-results message otherwise. A null result
                        // changes neither message.
                        if (!string.IsNullOrEmpty(searchReq.SearchByTerm)
                            || searchReq.SearchByStatuses != null && searchReq.SearchByStatuses.Any())
                        {
                            IsNoSearchResultsMessageVisible = true;
                            IsNoResultsMessageVisible = false;
                        }
                        else
                        {
                            IsNoResultsMessageVisible = true;
                            IsNoSearchResultsMessageVisible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Items already loaded are kept. The error is logged and an alert is shown.
                ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.RequestErrorMessage);
            }
            finally
            {
                // Cleared in finally so that a failed request does not block every later load.
                _isLoadingMore = false;
            }
            await _navigationService.HideLoadingPopupAsync();
        }
        /// <summary>
        /// Forward navigation does not load anything in this method.
        /// </summary>
        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            if (parameters.IsFromPopup())
                return;

            if (parameters.GetNavigationMode() == NavigationMode.Back)
            {
                // Reloads from page one after returning from the create page. The typed term and
                // selected statuses are kept and still applied.
                if (parameters.ContainsKey("FromCreate"))
                    await LoadItemsAsync(true);

                return;
            }
        }

        public void OnNavigatedFrom(INavigationParameters parameters) { }
    }
}
