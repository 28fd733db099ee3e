/*
 * Wraps one cashback balance grid record as a bindable list row whose already formatted text
 * values are copied once when the row is built.
 */
using BriroRex.Xamarin.Forms.Extensions;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Resources;
using WELVELIN.Mobile.UI.Views;
using WELVELIN.Public.Facade.Models.CasbackBalance;
using Prism.Mvvm;

namespace WELVELIN.Mobile.UI.ViewModels.CashbackBalance
{
    public class CashbackBalanceListItemViewModel : BindableBase
    {
        /// <summary>
        /// resItem is dereferenced without a check, so passing null throws NullReferenceException
        /// before any property is set.
        /// </summary>
        public CashbackBalanceListItemViewModel(CashbackBalanceGetGridResItem resItem)
        {
            this.Id = resItem.Id;
            this.ProgramName = resItem.ProgramName;
            this.AmountFormatted = resItem.AmountFormatted;
            this.TransferredAmountFormatted = resItem.TransferredAmountFormatted;
            this.RemainingTransferredAmountFormatted = resItem.RemainingTransferredAmountFormatted;
            this.LastUpdatedFormatted = resItem.LastUpdatedFormatted;
        }

        public int Id { get; }
        public string ProgramName { get; }
        public string AmountFormatted { get; }
        public string TransferredAmountFormatted { get; }
        public string RemainingTransferredAmountFormatted { get; }
        /// <summary>
        /// This is an auto-property, so a later assignment raises no change notification and bound
        /// views keep showing the old text.
        /// </summary>
        public string LastUpdatedFormatted { get; set; }
    }
}
