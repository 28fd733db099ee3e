/*
 * Turns one transaction list item from the public facade into a read-only row for the transaction
 * list. Every value is copied once in the constructor and never changes afterwards. The formatted
 * strings come straight from the item, and three flags decide whether each amount line is shown.
 */
using WELVELIN.Public.Facade.Models.CashbackTransaction;

namespace WELVELIN.Mobile.UI.Models
{
    /// <summary>
    /// One row of the transaction list. A cashback or game amount shows only when it is present and
    /// not zero, as on the transaction details page.
    /// </summary>
    public class CashbackTransactionModel
    {
        public CashbackTransactionModel(CashbackTransactionListResItem item)
        {
            Id = item.Id;
            BranchOffice = item.BranchOffice;
            TimeStampFormatted = item.TimeStampFormatted;
            TotalAmountFormatted = item.TotalAmountFormatted;
            GainedCashbackAmountFormatted = item.GainedCashbackAmountFormatted;
            SpentCashbackAmountFormatted = item.SpentCashbackAmountFormatted;
            GainedGameAmountFormatted = item.GainedGameAmountFormatted;
            // GetValueOrDefault turns a missing amount into zero, so a null or zero amount hides
            // its line. For example, null or 0 gives false and 1.5 gives true.
            IsGainedCashbackAmountVisible = item.GainedCashbackAmount.GetValueOrDefault() != 0;
            IsSpentCashbackAmountVisible = item.SpentCashbackAmount.GetValueOrDefault() != 0;
            IsGainedGameAmountVisible = item.GainedGameAmount.GetValueOrDefault() != 0;
        }

        public int Id { get; }

        public string BranchOffice { get; }

        public string TimeStampFormatted { get; }

        public string TotalAmountFormatted { get; }

        public string GainedCashbackAmountFormatted { get; }

        public string SpentCashbackAmountFormatted { get; }

        public string GainedGameAmountFormatted { get; }

        public bool IsGainedCashbackAmountVisible { get; }

        public bool IsSpentCashbackAmountVisible { get; }

        public bool IsGainedGameAmountVisible { get; }
    }
}
