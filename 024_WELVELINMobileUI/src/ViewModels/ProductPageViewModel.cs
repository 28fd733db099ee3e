/*
 * Presents a paged, searchable list of catalogue offers in which users can mark favourites. The
 * list is an InfiniteScrollCollection whose OnLoadMore calls LoadItemsAsync. That method requests
 * the page after the one recorded in the shared _productListReq and stops once the collected count
 * reaches the server total. When the page appears with an empty list, InitFech fills in the first
 * page, the categories and the user's favourites. Search and Clear write their filters into the
 * same request object, empty the list and load again, so paging restarts from page 1. After each
 * load, OnAfterLoadMore flags the items found in the cached favourites, and FavouriteChanged sends
 * one item's flag to the favourites service.
 */
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Comm.Events;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Security.Facade;
using WELVELIN.Mobile.Core;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Models;
using WELVELIN.Public.Facade.Models.Favorite;
using Prism.AppModel;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using WELVELIN.Public.Facade.Models.ProductCategory;
using Rg.Plugins.Popup.Services;
using BriroRex.Xamarin.Forms.Resources.Shared;
using Xamarin.Forms.Extended;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class ProductPageViewModel : AppBaseViewModel,INavigationAware, IPageLifecycleAware
    {
        private readonly IProductService _productService;
        private readonly IFavoritesService _favoritesService;
        private readonly IProductCategoriesService _productCategoriesService;
        /// <summary>
        /// Cached once in InitFech when the favourites read policy is satisfied; OnAfterLoadMore
        /// matches loaded items against it by CatalogueOfferId.
        /// </summary>
        private IEnumerable<FavoriteListResItem> _favoriteListResItems;
        private string searchTerm = string.Empty;
        private CatalogueOfferListItemModel selectedItem;
        private ProductCategorySelectResItem selectedProductCategory;
        private bool isSearchVisible;
        /// <summary>
        /// One request object shared by InitFech, LoadItemsAsync, Search and Clear; its PageNumber
        /// records the last page requested, and its filter fields persist between loads.
        /// </summary>
        private readonly CatalogueOfferListReq _productListReq;
        /// <summary>
        /// The server's total record count from the latest non-empty response; while it is null,
        /// LoadItemsAsync keeps loading.
        /// </summary>
        private int? _totalCount;
        private readonly int _pageSize = 10;
        public InfiniteScrollCollection<CatalogueOfferListItemModel> Products { get; set; }
        public CatalogueOfferListItemModel SelectedItem 
        { 
            get => selectedItem;
            set => SetProperty(ref selectedItem, value);
        }
        public ObservableRangeCollection<string> TagsResult { get; set; } = new ObservableRangeCollection<string>();
        public ObservableRangeCollection<ProductCategorySelectResItem> ProductCategories { get; set; }
        public ProductCategorySelectResItem SelectedProductCategory
        {
            get => selectedProductCategory;
            set => SetProperty(ref selectedProductCategory, value);
        }
        public bool IsSearchVisible
        {
            get => isSearchVisible;
            set => SetProperty(ref isSearchVisible, value);
        }
        public string SearchTerm
        {
            get => searchTerm;
            set => SetProperty(ref searchTerm, value);
        }
        private bool isResultTagVisible;
        public bool IsResultTagVisible
        {
            get => isResultTagVisible;
            set => SetProperty(ref isResultTagVisible, value);
        }
        public DelegateCommand OpenDetailsPageCommand { get; set; }
        public DelegateCommand<CatalogueOfferListItemModel> FavouriteChangedCommand { get; private set; }
        public DelegateCommand ShowHideSearchCommand { get; private set; }
        public DelegateCommand SearchCommand { get; private set; }
        public DelegateCommand ClearCommand { get; private set; }
        public DelegateCommand UpdateProfileCommand { get; private set; }

        public ProductPageViewModel
           (
           INavigationService navigationService,
          IProductService productService,
          IFavoritesService favoritesService,
          IProductCategoriesService productCategoriesService,
           IPolicyService policyService,
           IProfileService profileService,
           IEventAggregator aggregator
           ) : base(policyService, profileService, navigationService, aggregator)
        {
            _productCategoriesService = productCategoriesService;
            _favoritesService = favoritesService;           
            _productService = productService;
            // Scrolling to the end calls OnLoadMore, and whatever LoadItemsAsync returns is added
            // by the collection; a null return adds nothing.
            Products = new InfiniteScrollCollection<CatalogueOfferListItemModel>
            {
                OnLoadMore = async () =>
                {
                    return await LoadItemsAsync();
                }
            };
            // Runs after each scroll-triggered load so that newly added items get their favourite
            // flags.
            Products.OnAfterLoadMore += OnAfterLoadMore;
            ProductCategories = new ObservableRangeCollection<ProductCategorySelectResItem>();
            FavouriteChangedCommand = new DelegateCommand<CatalogueOfferListItemModel>(FavouriteChanged);
            OpenDetailsPageCommand = new DelegateCommand(OpenDetailsPage);
            ShowHideSearchCommand = new DelegateCommand(ShowHideSearch);
            SearchCommand = new DelegateCommand(Search);
            ClearCommand = new DelegateCommand(Clear);
            _productListReq = new CatalogueOfferListReq()
            {
                PageSize = _pageSize,
                PageNumber = 1
            };
            UpdateProfileCommand = new DelegateCommand(UpdateProfile);
        }

        private async void UpdateProfile()
        {
            // Hides the profile warning before navigating to the profile page.
            IsProfileUpdateWarrningVisible = false;
            await _navigationService.NavigateAsync("ProfilePage");
        }

        private void OnAfterLoadMore()
        {
            // Without the read policy the favourites cache is never filled, so no item is marked.
            if (_policyService.Satisfies("PublicReadFavourites"))
            {
                if (_favoriteListResItems != null && _favoriteListResItems.Any())
                {
                    foreach (var favourited in _favoriteListResItems)
                    {
                        // Only ever sets IsFavourite to true, so an item missing from the cache
                        // keeps whatever flag it already has; each favourite triggers a linear
                        // search over the whole list.
                        var exisitingCatalogueOffer = Products.Where(x => x.Id == favourited.CatalogueOfferId).FirstOrDefault();
                        if (exisitingCatalogueOffer != null)
                        {
                            exisitingCatalogueOffer.IsFavourite = true;
                        }

                    }
                }
            }
        }
        private async void Clear()
        {
            if (Products.Any())
            {
                Products.Clear();

            }
            // Resets both the visible filter inputs and the request filters before reloading, so
            // the reload below fetches the unfiltered list.
            SelectedProductCategory = null;
            SearchTerm = string.Empty;
            _productListReq.ProductCategoryId = null;
            _productListReq.SearchTerm = string.Empty;
            // With the list now empty, LoadItemsAsync computes page 0 and requests page 1 again.
            await Products.LoadMoreAsync();
            IsResultTagVisible = false;
            TagsResult.Clear();

        }
        public void OnNavigatedTo(INavigationParameters parameters)
        {
            if (parameters.IsFromPopup()) return;
            // Back navigation, for example from the details page, does not publish the event
            // again.
            if (parameters.GetNavigationMode() == NavigationMode.Back) return;
            try
            {
                // Asks listeners to refresh the count of unread push notifications; any exception
                // from publishing is swallowed.
                _eventAggregator.GetEvent<GetCountOfUnreadPushNotificationsEvent>().Publish();
            }
            catch
            {
            }
        }

        public async void OnAppearing()
        {
            // A populated list means the data was already fetched, so returning to the page keeps
            // the current items.
            if (Products.Any()) return;
            await InitFech();
        }
        private async System.Threading.Tasks.Task InitFech()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                // Favourites load before the products so that the first page can be marked as soon
                // as it is added.
                if (_policyService.Satisfies("PublicReadFavourites"))
                {
                    var favouritesResult = await _favoritesService.GetListAsync();
                    if (favouritesResult != null)
                    {
                        _favoriteListResItems = favouritesResult;
                    }
                }
                var productCategoriesResult = await _productCategoriesService.GetSelectAsync();
                if (productCategoriesResult != null && productCategoriesResult.Any())
                {
                    ProductCategories.AddRange(productCategoriesResult, NotifyCollectionChangedAction.Add);
                }
                // Uses the request's current PageNumber, which is 1 on the first run, without
                // advancing it; the next scroll load works out its page from this value.
                var result = await _productService.GetListAsync(_productListReq);
                if (result != null && result.Records.Any())
                {
                    // Stored so that LoadItemsAsync can stop once the list holds this many items.
                    _totalCount = result.Total;
                    var existingProductIds = Products.Select(x => x.Id);

                    result.Records = result.Records.Where(x => !existingProductIds.Contains(x.Id)); //ovdje se filtrira

                    var productsList = result.Records.Select(x => new CatalogueOfferListItemModel(x)).ToList();
                    
                    Products.AddRange(productsList);
                    // Marks favourites on the first page, which is added here rather than through
                    // OnLoadMore.
                    OnAfterLoadMore();
                }
            }
            catch (Exception e)
            {
                e.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
            }
            //-----------Profile Status Validation

            await CheckProfileStatus();

            // The popup is hidden only after the profile status check, so it stays up through the
            // products fetch and that check.
            await _navigationService.HideLoadingPopupAsync();
        }
        private void ShowHideSearch()
        {
            // Toggling shows or hides the search inputs; result tags appear only while the inputs
            // are hidden and at least one tag exists.
            IsSearchVisible = !IsSearchVisible;
            if (!TagsResult.Any())
            {
                IsResultTagVisible = false;
                return;
            }
            IsResultTagVisible = !IsSearchVisible;
        }
        private async System.Threading.Tasks.Task<IEnumerable<CatalogueOfferListItemModel>> LoadItemsAsync()
        {
            IEnumerable<CatalogueOfferListItemModel> response = null;
            // The next page follows the last page requested, and an empty list starts again at
            // page 1. Records removed as duplicates make the count fall short of whole pages.
            var page = Products.Count == 0 ? 0 : _productListReq.PageNumber;


            //---------- OVdje provjeravamo ako ukupan broj iz backend-a treba jednak broju items u "InfiniteScrollCollection"---------------
            if ((_totalCount != null && Products.Count != 0 && _totalCount == Products.Count) || _totalCount < Products.Count)
            {
                // Example: with a total of 25, a list of 25 items ends paging, while a list of 10
                // continues. Loading also proceeds while the total is null or the list is empty,
                // and it stops when the list outgrows the total.
                return null;
            }

            // Checked after the total test, so a finished list does not bring up the not-connected
            // page.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return null;
            }
            // Example: after InitFech has loaded page 1 (10 items), page is 1 and this requests
            // page 2; after Search empties the list, page is 0 and this requests page 1.
            _productListReq.PageNumber = page + 1;
            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                var result = await _productService.GetListAsync(_productListReq);
                if (result != null && result.Records.Any())
                {
                    _totalCount = result.Total;
                    // Ids already in the list are dropped, so a record that shifted between pages
                    // is not shown twice.
                    var existingProductIds = Products.Select(x => x.Id);
                    result.Records = result.Records.Where(x => !existingProductIds.Contains(x.Id));

                    // Left lazy, so the filter and projection run when the collection enumerates
                    // the result.
                    response = result.Records.Select(x => new CatalogueOfferListItemModel(x));

                 
                }
            }
            catch (Exception e)
            {
                // Rolls PageNumber back to the last page requested, so the next attempt asks for
                // the same page again; for example, a failure while fetching page 3 leaves
                // PageNumber at 2, and when page is 0 it is set to 1.
                _productListReq.PageNumber = Math.Max(page, 1);
                e.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
            }
            await _navigationService.HideLoadingPopupAsync();
            // Null when the response was null or empty, or the call failed, and the collection
            // then adds nothing.
            return response;
        }
        private async void Search()
        {
            // The filters are copied into the shared request before the list is emptied, so the
            // reload asks for page 1 of the filtered results.
            _productListReq.SearchTerm = SearchTerm;
            _productListReq.ProductCategoryId = SelectedProductCategory?.Id;
            if (Products.Any())
            {
                Products.Clear();
            }
            await Products.LoadMoreAsync();
            TagsResult.Clear();
            // The tags show the search term and category name behind the current results; an empty
            // term or no category adds no tag for that part.
            var tags = new List<string>();
            if (!string.IsNullOrEmpty(SearchTerm))
            {
                tags.Add(SearchTerm);
            }
            if (SelectedProductCategory != null)
            {
                tags.Add(SelectedProductCategory.Name);
            }
            TagsResult.AddRange(tags, NotifyCollectionChangedAction.Add);
            IsSearchVisible = false;
            if (TagsResult.Any())
            {
                IsResultTagVisible = true;
            }

        }

        private async void FavouriteChanged(CatalogueOfferListItemModel obj)
        {

            // Without the mark policy, the toggle is not sent to the server.
            if (!_policyService.Satisfies("PublicMarkFavourites"))
            {
                return;
            }
            if (obj != null)
            {
                await _navigationService.ShowLoadingPopupAsync();
                try
                {
                    // Sends the item's current IsFavourite value as the new state; on failure the
                    // item keeps that value locally.
                    await _favoritesService.UpsertAsync(new FavoriteUpdateReq()
                    {
                        CatalogueOfferId = obj.Id,
                        IsFavorite = obj.IsFavourite
                    }); ;
                }
                catch (Exception e)
                {
                    e.LogErrorWithDisplayAlert(ErrorMessages.InternetSyncError);
                }

                await _navigationService.HideLoadingPopupAsync();
            }
        }
        private async void OpenDetailsPage()
        {
            if (SelectedItem != null)
            {
                // ProductDetailsPageViewModel reads this key and unboxes it as int, so Id must box
                // to int or that cast throws.
                var navigationParameters = new NavigationParameters { { "ProductId", SelectedItem.Id } };
                await _navigationService.NavigateAsync("ProductDetailsPage", navigationParameters);               
            }
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
           
        }
        public void OnDisappearing()
        {
           
        }
    }
}
