/*
 * Drives the cashback transactions page: the current cashback balance, an optional remaining
 * transferred balance with its validity text, and an infinite-scroll list of transactions loaded
 * ten at a time. InitialDataFetch runs on forward navigation and on refresh; it reads the balances
 * from the profile service, requests page 1 and stores the server's total count. When the list
 * asks for more, LoadItemsAsync derives the next page number from how many items are already
 * loaded and stops once that count reaches the total. Both paths share one
 * CashbackTransactionListReq and set its page number before each request.
 */
using System;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms.Extended;
using WELVELIN.Mobile.Facade.Services;
using Xamarin.Essentials;
using Prism.Events;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using WELVELIN.Mobile.UI.Models;
using WELVELIN.Mobile.UI.Resources.Views;
using BriroRex.Xamarin.Forms.Resources.Shared;
using System.Linq;
using BriroRex.Core.Abstractions.Grid;
using WELVELIN.Public.Facade.Models.CashbackTransaction;
using BriroRex.Xamarin.Security.Facade;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class TransactionPageViewModel : AppBaseViewModel, INavigationAware
    {
        private readonly ITransactionService _transactionService;

        private CashbackTransactionModel selectedItem;
        public DelegateCommand RefreshCommand { get; private set; }
        public DelegateCommand UpdateProfileCommand { get; private set; }
        public InfiniteScrollCollection<CashbackTransactionModel> Transactions { get; set; }
        /// <summary>
        /// Read by OpenDetailsPage to choose which transaction to open; while it is null the
        /// command does nothing.
        /// </summary>
        public CashbackTransactionModel SelectedItem
        {
            get { return this.selectedItem; }
            set { SetProperty(ref this.selectedItem, value); }
        }

        /// <summary>
        /// Starts as an empty string so the label has text before the first fetch, and keeps its
        /// previous value when the balance request returns null.
        /// </summary>
        private string cashbackBalance = string.Empty;
        public string CashbackBalance
        {
            get => this.cashbackBalance;
            set => SetProperty(ref this.cashbackBalance, value);
        }

        private string remainingTransferedCashbackBalanceText;
        public string RemainingTransferedCashbackBalanceText
        {
            get => this.remainingTransferedCashbackBalanceText;
            set => SetProperty(ref this.remainingTransferedCashbackBalanceText, value);
        }

        private string remainingTransferedCashbackBalanceValidUntilText;
        public string RemainingTransferedCashbackBalanceValidUntilText
        {
            get => this.remainingTransferedCashbackBalanceValidUntilText;
            set => SetProperty(ref this.remainingTransferedCashbackBalanceValidUntilText, value);
        }

        /// <summary>
        /// Only ever set to true, so once shown this part stays visible across refreshes even if
        /// the remaining transferred balance later drops to zero.
        /// </summary>
        private bool isRemainingTransferedCashbackBalancePartVisible;
        public bool IsRemainingTransferedCashbackBalancePartVisible
        {
            get => this.isRemainingTransferedCashbackBalancePartVisible;
            set => SetProperty(ref this.isRemainingTransferedCashbackBalancePartVisible, value);
        }

        private bool isListVisible;
        public bool IsListVisible
        {
            get { return this.isListVisible; }
            set { SetProperty(ref this.isListVisible, value); }
        }

        private bool isRefreshing;
        public bool IsRefreshing
        {
            get { return this.isRefreshing; }
            set { SetProperty(ref this.isRefreshing, value); }
        }

        /// <summary>
        /// Set after every InitialDataFetch that gets past the connectivity check, whether or not
        /// its requests succeeded.
        /// </summary>
        bool isDataInitialized;
        public bool IsDataInitialized
        {
            get { return this.isDataInitialized; }
            set { SetProperty(ref this.isDataInitialized, value); }
        }

        public DelegateCommand OpenDetailsPageCommand { get; private set; }

        /// <summary>
        /// Used both as the request page size and in LoadItemsAsync's page arithmetic; the two must
        /// agree or the computed page number would skip or repeat items.
        /// </summary>
        private readonly int _pageSize = 10;
        /// <summary>
        /// Null until a request returns records; LoadItemsAsync treats null as an unknown total and
        /// keeps loading.
        /// </summary>
        private int? _totalCount;
        private CashbackTransactionListReq _cashbackTransactionListReq;

        public TransactionPageViewModel(INavigationService navigationService,
                                        ITransactionService transactionService,
                                        IProfileService profileService,
                                        IPolicyService policyService,
                                        IEventAggregator eventAggregator)
            : base(policyService, profileService, navigationService, eventAggregator)
        {
            this._transactionService = transactionService;

            // LoadItemsAsync supplies the next page each time the collection asks for more items.
            this.Transactions = new InfiniteScrollCollection<CashbackTransactionModel>
            {
                OnLoadMore = async () =>
                {
                    return await LoadItemsAsync();
                }
            };

            this._cashbackTransactionListReq = new CashbackTransactionListReq
            {
                PageSize = this._pageSize,
                PageNumber = 1
            };

            this.RefreshCommand = new DelegateCommand(this.Refresh);
            this.UpdateProfileCommand = new DelegateCommand(this.UpdateProfile);
            this.OpenDetailsPageCommand = new DelegateCommand(this.OpenDetailsPage);
        }

        private async void OpenDetailsPage()
        {
            if(this.SelectedItem != null)
            {
                // The selected item's Id is sent as the TransactionId parameter that
                // TransactionDetailsPageViewModel reads.
                await this._navigationService.NavigateAsync("TransactionDetailsPage",
                                                            new NavigationParameters
                                                            {
                                                                { "TransactionId", this.SelectedItem.Id }
                                                            });
            }
        }

        private async void UpdateProfile()
        {
            // Hidden before navigating; a back navigation skips InitialDataFetch, so the warning
            // stays hidden on return.
            this.IsProfileUpdateWarrningVisible = false;
            await this._navigationService.NavigateAsync("NavigationPage/ProfilePage");
        }

        private async void Refresh()
        {
            // Clearing before the fetch empties the list even when the fetch stops early for lack
            // of network; IsRefreshing goes back to false only after the fetch completes.
            this.Transactions.Clear();
            this.IsRefreshing = true;
            await this.InitialDataFetch();
            this.IsRefreshing = false;
        }

        private async Task InitialDataFetch()
        {
            // With no network the method returns before showing the popup, setting
            // IsDataInitialized or calling CheckProfileStatus.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await this._navigationService.ShowNotConnectedPage();
                return;
            }

            await this._navigationService.ShowLoadingPopupAsync();

            try
            {
                var cashBackBalances = await this._profileService.GetCashbackBalanceAsync();

                if (cashBackBalances != null)
                {
                    this.CashbackBalance = cashBackBalances.CashbackBalanceFormatted;

                    // The raw value is compared with zero; a non-zero remainder builds two texts
                    // from resource prefixes, with the validity date wrapped in parentheses.
                    if (cashBackBalances.RemainingTransferedCashbackBalance != 0)
                    {
                        this.IsRemainingTransferedCashbackBalancePartVisible = true;
                        this.RemainingTransferedCashbackBalanceText = $"{TransactionPageResource.RemainingTransferedCashbackBalance} {cashBackBalances.RemainingTransferedCashbackBalanceFormatted}";
                        this.RemainingTransferedCashbackBalanceValidUntilText = $"({TransactionPageResource.RemainingTransferedCashbackBalanceValidUnitil} {cashBackBalances.TransferedCashbackValidUntil})";
                    }
                }

                // Reset because LoadItemsAsync leaves a later page number in the shared request;
                // without this a refresh would fetch that page instead of the first.
                this._cashbackTransactionListReq.PageNumber = 1;
                this._cashbackTransactionListReq.PageSize = this._pageSize;

                var transactions = await this._transactionService.GetListAsync(this._cashbackTransactionListReq);

                if (transactions != null && transactions.Records.Any())
                {
                    this.IsNoRecordsMessageVisible = false;

                    // Removes items already present, such as pages added by load-more while this
                    // request was running, so page 1 is not appended after them.
                    if (this.Transactions != null && this.Transactions.Any())
                    {
                        this.Transactions.Clear();
                        _totalCount = null;
                    }

                    this.IsListVisible = true;

                    this.Transactions.AddRange(transactions.Records.Select(x => new CashbackTransactionModel(x)));
                    // LoadItemsAsync compares this total with the loaded count to know when to
                    // stop.
                    _totalCount = transactions.Total;
                }
                else
                {
                    // The list and _totalCount are left as they were; after Refresh the list is
                    // already empty.
                    this.IsNoRecordsMessageVisible = true;
                }
            }
            catch (Exception ex)
            {
                // A failure in either request is shown as an alert and the flow continues, so the
                // profile check still runs and the popup is still hidden.
                ex.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
            }

            this.IsDataInitialized = true;

            await this.CheckProfileStatus();
            await this._navigationService.HideLoadingPopupAsync();
        }

        private async Task<System.Collections.Generic.IEnumerable<CashbackTransactionModel>> LoadItemsAsync()
        {
            System.Collections.Generic.IEnumerable<CashbackTransactionModel> response = null;
            var numberOfLoadedItems = this.Transactions.Count;
            // Integer division counts the pages already loaded: 20 items give 2, so page 3 is
            // requested next, and 15 items give 1, so page 2 is requested.
            var pageToFetch = numberOfLoadedItems / this._pageSize;

            // && binds tighter than ||, so loading stops when a known total equals a non-zero
            // loaded count, or when the total is below the count; a null total makes both
            // comparisons false, so loading goes on. E.g. total 23 with 23 items loaded returns
            // null.
            if (_totalCount != null && Transactions.Count != 0 && _totalCount == this.Transactions.Count ||
                _totalCount < this.Transactions.Count)
            {
                return null;
            }

            // Page numbers are 1-based, hence the +1.
            this._cashbackTransactionListReq.PageNumber = pageToFetch + 1;

            await this._navigationService.ShowLoadingPopupAsync();

            try
            {
                var transactions = await this._transactionService.GetListAsync(this._cashbackTransactionListReq);

                if (transactions != null && transactions.Records.Any())
                {
                    this.IsNoRecordsMessageVisible = false;

                    // Updated from every page, so the stop check uses the latest total the server
                    // reported.
                    this._totalCount = transactions.Total;
                    // ToList builds the models once here instead of each time the collection
                    // enumerates the result.
                    response = transactions.Records.Select(x => new CashbackTransactionModel(x)).ToList();
                }
            }
            catch (Exception ex)
            {
                ex.LogErrorWithDisplayAlert(ErrorMessages.UnableToSync);
            }

            await this._navigationService.HideLoadingPopupAsync();

            // Null when the request failed or returned no records, so the collection gets nothing
            // to add.
            return response;
        }

        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Only a forward navigation fetches; returning from a popup or navigating back keeps
            // the loaded list and balances as they are.
            if (parameters.IsFromPopup() || parameters.GetNavigationMode() == NavigationMode.Back)
            {
                return;
            }

            await this.InitialDataFetch();
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }
    }
}
