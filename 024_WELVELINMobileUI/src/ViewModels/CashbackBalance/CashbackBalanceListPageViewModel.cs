/*
 * Shows a list of cashback balances and reloads it each time the page appears. A load first clears
 * the bound collection. With no network it shows the not-connected page and stops. Otherwise it
 * shows a loading popup, requests the first page of balances sorted by Id, wraps each record in an
 * item view model and switches the no-records message on or off. Tapping an item navigates to the
 * transaction page.
 */
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Resources.Shared;
using WELVELIN.Public.Facade.Models.CasbackBalance;

using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Core.Abstractions.Grid;

using Xamarin.Essentials.Interfaces;
using Prism.Commands;
using Prism.Events;
using Prism.Logging;
using Prism.Navigation;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Essentials;
using WELVELIN.Public.Facade.Models.Profile;

namespace WELVELIN.Mobile.UI.ViewModels.CashbackBalance
{
    public class CashbackBalanceListPageViewModel : AppBaseViewModel, Prism.AppModel.IPageLifecycleAware
    {
        private readonly IConnectivity _connectivity;
        private readonly ICashbackBalanceService _cashbackBalanceService;

        public CashbackBalanceListPageViewModel(Prism.Navigation.INavigationService navigationService,
            ICashbackBalanceService cashbackBalanceService,
            IPolicyService policyService,
            IProfileService profileService,
            IConnectivity connectivity,
            IEventAggregator aggregator) : base(policyService, profileService, navigationService, aggregator)
        {
            _cashbackBalanceService = cashbackBalanceService;
            _connectivity = connectivity;
            Items = new ObservableCollection<CashbackBalanceListItemViewModel>();
            ItemTappedCommand = new DelegateCommand<CashbackBalanceListItemViewModel>(ItemTapped);
        }
    
        /// <summary>
        /// The page binds to this collection, which is cleared and refilled in place on each load,
        /// so the view gets the changes through collection change notifications.
        /// </summary>
        public ObservableCollection<CashbackBalanceListItemViewModel> Items { get; set; }
        public DelegateCommand<CashbackBalanceListItemViewModel> ItemTappedCommand { get; set; }

        private async void ItemTapped(CashbackBalanceListItemViewModel item)
        {
            if (item != null)
            {
                 // No navigation parameters are passed, so the same page opens whichever item is
                 // tapped.
                 await _navigationService.NavigateAsync("TransactionPage");
            }
            
        }

        /// <summary>
        /// Prism calls this page lifecycle hook. It is async void because the interface method
        /// returns void, so the load is not awaited by its caller.
        /// </summary>
        public async void OnAppearing()
        {
          await   LoadAsync();
        }

        public void OnDisappearing()
        {
           

        }

        private async Task LoadAsync()
        { 
            // The list is cleared before the connectivity check, so an offline reload leaves it
            // empty and shows no stale items.
            Items.Clear();
            if (_connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                // Only the first ten records are fetched, in ascending Id order; this page loads
                // no further pages.
                var items = await _cashbackBalanceService.GetGridAsync(new CashbackBalanceGetGridReq()
                {
                    PageNumber = 1,
                    PageSize = 10,
                    SortColumns = new[]
                    {
                        new GridPaginationOptions.SortColumn()
                        {
                            Direction = "ASC",
                            Name = "Id"
                        }
                    }
                });

                // A null result and an empty page both show the no-records message.
                if (items != null && items.Records.IsNotEmpty())
                {
                    foreach (var i in items.Records)
                    {
                        Items.Add(new CashbackBalanceListItemViewModel(i));
                    }

                    IsNoRecordsMessageVisible = false;
                }
                else
                {
                    IsNoRecordsMessageVisible = true;
                }
            }
            catch(System.Exception ex)
            {
                 // The error is logged and a generic alert is shown. Execution then goes on, so
                 // the loading popup below is still hidden.
                 ex.LogErrorWithDisplayAlert(ErrorMessages.UnexpectedError);
            }
          
            await  _navigationService.HideLoadingPopupAsync();
        }
   
    }
}
