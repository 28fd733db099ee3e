/*
 * Drives a paged list of the user's own feature proposals, with a free-text term and a status
 * multi-select as filters. Commands from the view (load more, input completed, chip removed,
 * selection changed) all end in LoadItemsAsync, which decides whether to start from page one or
 * fetch the next page. The loaded count, the last reported total and a static busy flag decide
 * when paging stops and whether a call may start. It also chooses which no-results message to
 * show, and it reloads when the user comes back from the create flow.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Navigation;
using BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.Models;
using BriroRex.Xamarin.Comm.Enums;
using BriroRex.Xamarin.Comm.Resources.Views;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Comm.Models.FeatureProposal;

namespace BriroRex.Xamarin.Comm.ViewModels
{
  public class FeatureProposalPersonalPageViewModel:BaseViewModel, INavigationAware, INavigatedAware
  {
    private readonly IPolicyService _policyService;
    private readonly INavigationService _navigationService;
    private readonly IFeatureProposalsService _featureProposalsService;
    private bool isSearchVisible;
    private string searchByTerm;
    private bool isSearchTermsVisible;
    private FeatureProposalGridReq _featureProposalGridReq;
    private int? _totalCount;
    /// <summary>
    /// The flag is static, so it is shared by every instance of this view model, and a load in
    /// progress blocks loads from all of them.
    /// </summary>
    private static bool _isLoadingMore = false;
    public ObservableRangeCollection<FeatureProposalStatusModel> FeatureStatuses { get; private set; }
    public ObservableRangeCollection<string> SearchTerms { get; private set; } = new ObservableRangeCollection<string>();
    public ObservableRangeCollection<FeatureProposalStatusModel> SelectedIndices { get; private set; }
    public ObservableRangeCollection<FeatureProposalListItemModel> FeatureProposals { get; private set; }
    private bool isInputViewVisible = true;
    /// <summary>
    /// The page size is used both in the request and to work out the next page number from the
    /// number of items already loaded.
    /// </summary>
    private readonly int _pageSize = 20;

    public FeatureProposalPersonalPageViewModel(
      INavigationService navigationService,
      IPolicyService policyService,
      IFeatureProposalsService featureProposalsService)
    {
      _policyService = policyService;
      _navigationService = navigationService;
      _featureProposalsService = featureProposalsService;
      FeatureProposals = new ObservableRangeCollection<FeatureProposalListItemModel>();

      LoadMoreItemsCommand = new DelegateCommand(async () => await LoadItemsAsync());
      NoRecordsMessage = FeatureProposalPageResource.NoRecords;
      OpenDetailsPageCommand = new DelegateCommand<FeatureProposalListItemModel>(OpenDetailsPage);
      InputViewCompletedCommand = new DelegateCommand(InputViewCompleted);
      FeatureStatuses = new ObservableRangeCollection<FeatureProposalStatusModel>
      {
        new FeatureProposalStatusModel { Status = FeatureProposalStatus.Completed, Title = FeatureProposalStatus.Completed.GetDisplayName() },
        new FeatureProposalStatusModel { Status = FeatureProposalStatus.Declined, Title = FeatureProposalStatus.Declined.GetDisplayName() },
        new FeatureProposalStatusModel { Status = FeatureProposalStatus.InConsideration, Title = FeatureProposalStatus.InConsideration.GetDisplayName() },
        new FeatureProposalStatusModel { Status = FeatureProposalStatus.InDevelopment, Title = FeatureProposalStatus.InDevelopment.GetDisplayName() },
        new FeatureProposalStatusModel { Status = FeatureProposalStatus.PendingReview, Title = FeatureProposalStatus.PendingReview.GetDisplayName() },
      };

      ShowHideSearchCommand = new DelegateCommand(ShowHideSearch);
      _featureProposalGridReq = new FeatureProposalGridReq { PageNumber = 1, PageSize = _pageSize };
      SelectedIndices = new ObservableRangeCollection<FeatureProposalStatusModel>();
      SelectionChangedCommand = new DelegateCommand<System.Collections.ObjectModel.ObservableCollection<object>>(SelectionChanged);
      ChildRemovedCommand = new DelegateCommand(ChildRemoved);
    }

    private void InputViewCompleted()
    {
      // The entered term is added as a chip, and the input box is then hidden in favour of the
      // chip list.
      SearchTerms.Add(SearchByTerm);
      if (SearchTerms.Any())
      {
        IsInputViewVisible = false;
        IsSearchTermsVisible = true;
      }
      // Each filter change reloads from page one, because the results on screen no longer match
      // the filters.
      SearchAsync();
    }

    private void ChildRemoved()
    {
      IsInputViewVisible = true;
      IsSearchTermsVisible = false;
      // Removing the chip clears the term, so the reload after it applies only the status filter,
      // if any.
      SearchByTerm = string.Empty;
      IsNoSearchResultsMessageVisible = false;
      SearchAsync();
    }

    public async void SearchAsync()
    {
      await LoadItemsAsync(true);
    }

    private void SelectionChanged(System.Collections.ObjectModel.ObservableCollection<object> comboBoxSelectedIndices)
    {
      if (SelectedIndices.Any())
      {
        // The selection is replaced, not merged, so the statuses match exactly what the combo box
        // sends.
        SelectedIndices.Clear();
      }
      SelectedIndices.AddRange(comboBoxSelectedIndices.CastToModel<FeatureProposalStatusModel>());
      SearchAsync();
    }

    private void ShowHideSearch()
    {
      IsSearchVisible = !IsSearchVisible;
    }

    private async void OpenDetailsPage(FeatureProposalListItemModel selectedItem)
    {
      if (selectedItem is null)
      {
        return;
      }

      var navigationParams = new NavigationParameters
      {
        { "Model", selectedItem }
      };

      await _navigationService.NavigateAsync("FeatureProposalDetailsPage", navigationParams);
    }

    private async Task LoadItemsAsync(bool search = false)
    {
      // With no network the method returns before touching the busy flag or the list and only
      // shows the connection message.
      if (global::Xamarin.Essentials.Connectivity.NetworkAccess == global::Xamarin.Essentials.NetworkAccess.None)
      {
        IsInternetConnectionInfoMessageVisible = true;
        return;
      }

      if (_isLoadingMore)
      {
        return;
      }

      _isLoadingMore = true;

      // A search clears the loaded items and the known total, so the total check below can't stop
      // the first page from loading.
      if (search)
      {
        if (FeatureProposals.Any())
        {
          FeatureProposals.Clear();
        }

        _featureProposalGridReq.SearchByTerm = null;
        _featureProposalGridReq.SearchByStatuses = null;

        _totalCount = null;
      }

      // Integer division gives the number of full pages loaded: with 40 items and a page size of
      // 20 it is 2, so page 3 is requested next.
      var currentPage = (FeatureProposals.Count / _pageSize);
      var totalCount = _totalCount;
      // Loading stops once the count reaches the total, for example 45 of 45. A null total fails
      // both tests, because a lifted comparison with null is false. The busy flag must be cleared
      // here too, or no later load could run.
      if ((totalCount.HasValue && FeatureProposals.Count != 0 && totalCount == FeatureProposals.Count) || totalCount < FeatureProposals.Count)
      {
        _isLoadingMore = false;
        return;
      }
      // On a search the list was just cleared, so page one is requested.
      _featureProposalGridReq.PageNumber = search ? 1 : currentPage + 1;

      // A new request is built from the current term and statuses, so the filters stored on the
      // field request never reach the service.
      var searchReq = new FeatureProposalGridReq
      {
        PageNumber = _featureProposalGridReq.PageNumber,
        PageSize = _featureProposalGridReq.PageSize,
      };

      if (!string.IsNullOrEmpty(SearchByTerm))
      {
        searchReq.SearchByTerm = SearchByTerm;
      }

      if (!(SelectedIndices is null) && SelectedIndices.Any())
      {
        // Statuses are sent only when at least one is selected, so an empty selection means no
        // status filter.
        searchReq.SearchByStatuses = Enums.EnumConversion.Convert(SelectedIndices);
      }

      await _navigationService.ShowLoadingPopupAsync();

      try
      {
        // Every request sets ShowPersonalOnly, including the paging ones.
        searchReq.ShowPersonalOnly = true;
        var response = await _featureProposalsService.GetGridAsync(searchReq);
        if (!(response is null))
        {
          if (response.Records.Any())
          {
            IsNoResultsMessageVisible = false;
            IsNoSearchResultsMessageVisible = false;
            // The total is updated only when records came back, so an empty page keeps the
            // previous total.
            _totalCount = response.Total;
            FeatureProposals.AddRange(response.Records.Select(x => new FeatureProposalListItemModel(x)), System.Collections.Specialized.NotifyCollectionChangedAction.Add);
          }
          else
          {
            // The empty-list message depends on whether a term or status filter was sent, which
            // tells "no matches" apart from "nothing yet".
            if (!string.IsNullOrEmpty(searchReq.SearchByTerm) || (searchReq.SearchByStatuses != null && searchReq.SearchByStatuses.Any()))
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
      catch (Exception e)
      {
        Forms.ErrorLogger.ErrorLogger.LogErrorWithDisplayAlert(e, ErrorMessages.RequestErrorMessage);
      }
      finally
      {
        // The busy flag is cleared in finally, so a failed request still lets later loads run.
        _isLoadingMore = false;
      }

      await _navigationService.HideLoadingPopupAsync();
    }

    public async void OnNavigatedTo(INavigationParameters parameters)
    {
      // Coming back from a popup leaves the list as it is.
      if (parameters.IsFromPopup())
      {
        return;
      }

      // Reloads from the first page only when returning from the create flow, so the new item
      // shows up even when every page was already loaded.
      if (parameters.GetNavigationMode() == NavigationMode.Back && parameters.ContainsKey("FromCreate"))
      {
        await LoadItemsAsync(true);
      }
    }

    public void OnNavigatedFrom(INavigationParameters parameters)
    {
    }

    public bool IsSearchVisible
    {
      get { return isSearchVisible; }
      set { SetProperty(ref isSearchVisible, value); }
    }

    public string SearchByTerm
    {
      get { return searchByTerm; }
      set { SetProperty(ref searchByTerm, value); }
    }

    public bool IsSearchTermsVisible
    {
      get { return isSearchTermsVisible; }
      set { SetProperty(ref isSearchTermsVisible, value); }
    }

    public bool IsInputViewVisible
    {
      get { return isInputViewVisible; }
      set { SetProperty(ref isInputViewVisible, value); }
    }

    public DelegateCommand ChildRemovedCommand { get; set; }
    public DelegateCommand ShowHideSearchCommand { get; set; }

    public DelegateCommand LoadMoreItemsCommand { get; private set; }

    public DelegateCommand<FeatureProposalListItemModel> OpenDetailsPageCommand { get; private set; }

    public DelegateCommand<System.Collections.ObjectModel.ObservableCollection<object>> SelectionChangedCommand { get; private set; }
    public DelegateCommand InputViewCompletedCommand { get; set; }
  }
}
