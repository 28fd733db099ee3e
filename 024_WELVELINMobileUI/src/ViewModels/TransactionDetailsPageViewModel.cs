/*
 * Shows the details of one cashback transaction whose id arrives as the TransactionId navigation
 * parameter. On a forward navigation OnNavigatedTo shows a loading popup, requests the details
 * from the transaction service and passes a non-null response to SetUIValues. That method copies
 * the formatted texts into bindable properties, appends the line items, and switches on only the
 * amount rows whose raw values are non-zero. Returning from a popup or navigating back keeps what
 * is already displayed, and request failures are only logged, leaving the page unfilled.
 */
using Prism.Commands;
using Prism.Navigation;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Models.CashbackTransactions;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Forms.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using WELVELIN.Public.Facade.Models.CashbackTransaction;
using BriroRex.Xamarin.Forms.ErrorLogger;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class TransactionDetailsPageViewModel : BaseViewModel, INavigationAware
    {
        private readonly INavigationService _navigationService;
        private readonly ITransactionService _transactionService;

        private string branchOffice;
        /// <summary>
        /// The three visibility flags start false and are only ever set to true, so an amount row
        /// stays hidden unless SetUIValues finds a non-zero value for it.
        /// </summary>
        private bool isGainedCashbackAmountVisible;
        private bool isSpentCashbackAmountVisible;
        private bool isGainedGameAmountVisible;

        public string BranchOffice
        {
            get { return this.branchOffice; }
            set { SetProperty(ref this.branchOffice, value); }
        }

        /// <summary>
        /// These backing fields are public; writing one directly bypasses SetProperty and raises no
        /// change notification, so assign the property instead.
        /// </summary>
        public string totalAmountFormatted;
        public string TotalAmountFormatted
        {
            get { return this.totalAmountFormatted; }
            set { SetProperty(ref this.totalAmountFormatted, value); }
        }

        public string gainedCashbackAmountFormatted;
        public string GainedCashbackAmountFormatted
        {
            get { return this.gainedCashbackAmountFormatted; }
            set { SetProperty(ref this.gainedCashbackAmountFormatted, value); }
        }

        public string spentCashbackAmountFormatted;
        public string SpentCashbackAmountFormatted
        {
            get { return this.spentCashbackAmountFormatted; }
            set { SetProperty(ref this.spentCashbackAmountFormatted, value); }
        }

        public string gainedGameAmountFormatted;
        public string GainedGameAmountFormatted
        {
            get { return this.gainedGameAmountFormatted; }
            set { SetProperty(ref this.gainedGameAmountFormatted, value); }
        }

        public string timeStampFormatted;
        public string TimeStampFormatted
        {
            get { return this.timeStampFormatted; }
            set { SetProperty(ref this.timeStampFormatted, value); }
        }

        public bool IsGainedCashbackAmountVisible
        {
            get { return this.isGainedCashbackAmountVisible; }
            set { SetProperty(ref this.isGainedCashbackAmountVisible, value); }
        }

        public bool IsSpentCashbackAmountVisible
        {
            get { return this.isSpentCashbackAmountVisible; }
            set { SetProperty(ref this.isSpentCashbackAmountVisible, value); }
        }

        public bool IsGainedGameAmountVisible
        {
            get { return this.isGainedGameAmountVisible; }
            set { SetProperty(ref this.isGainedGameAmountVisible, value); }
        }

        /// <summary>
        /// Created once in the constructor and only appended to by SetUIValues, never cleared.
        /// </summary>
        public ObservableRangeCollection<CashbackTransactionLineItemModel> LineItems { get; set; }

        public TransactionDetailsPageViewModel(INavigationService navigationService,
                                               ITransactionService transactionService)
        {
            this._navigationService = navigationService;
            this._transactionService = transactionService;
            this.LineItems = new ObservableRangeCollection<CashbackTransactionLineItemModel>();
        }

        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Skipping popup returns and back navigation prevents a second fetch, which would
            // append the same line items again because LineItems is never cleared.
            if (parameters.IsFromPopup() || parameters.GetNavigationMode() == NavigationMode.Back)
            {
                return;
            }

            // Without a TransactionId nothing happens: no popup is shown and IsContentLoaded keeps
            // its value.
            if (parameters.ContainsKey("TransactionId"))
            {
                var transactionId = parameters.GetValue<int>("TransactionId");

                await this._navigationService.ShowLoadingPopupAsync();

                try
                {
                    var response = await this._transactionService.GetDetailsAsync(new CashbackTransactionGetDetailsReq
                    {
                        Id = transactionId
                    });

                    if (response != null)
                    {
                        this.SetUIValues(response);
                    }
                }
                catch (Exception ex)
                {
                    // The error is only logged, without an alert; the popup is still hidden below
                    // and the content stays unloaded.
                    ex.LogError();
                }

                await this._navigationService.HideLoadingPopupAsync();
            }
        }

        private void SetUIValues(CashbackTransactionGetDetailsRes detailsResponse)
        {
            this.BranchOffice = detailsResponse.BranchOfficeName;
            this.TotalAmountFormatted = detailsResponse.TotalAmountFormatted;
            this.GainedCashbackAmountFormatted = detailsResponse.GainedCashbackAmountFormatted;
            this.SpentCashbackAmountFormatted = detailsResponse.SpentCashbackAmountFormatted;
            this.GainedGameAmountFormatted = detailsResponse.GainedGameAmountFormatted;
            this.TimeStampFormatted = detailsResponse.TimeStampFormatted;

            if (detailsResponse.LineItems != null && detailsResponse.LineItems.Any())
            {
                // Quantity is formatted with two decimals in the current culture, e.g. 3 becomes
                // "3.00" and 1.5 becomes "1.50".
                this.LineItems.AddRange(detailsResponse.LineItems.Select(li => new CashbackTransactionLineItemModel
                {
                    Product = li.ProductName,
                    Quantity = li.Quantity.ToString("0.00")
                }));
            }

            // A null or zero amount keeps its row hidden; e.g. GainedCashbackAmount 0 with
            // SpentCashbackAmount 12 shows only the spent row.
            if(detailsResponse.GainedCashbackAmount != null && detailsResponse.GainedCashbackAmount != 0)
            {
                this.IsGainedCashbackAmountVisible = true;
            }

            if(detailsResponse.SpentCashbackAmount != null && detailsResponse.SpentCashbackAmount != 0)
            {
                this.IsSpentCashbackAmountVisible = true;
            }

            if(detailsResponse.GainedGameAmount != null && detailsResponse.GainedGameAmount != 0)
            {
                this.IsGainedGameAmountVisible = true;
			}

            // Set last, after every value and flag, so content bound to IsContentLoaded appears
            // already filled in.
            this.IsContentLoaded = true;
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }
    }
}
