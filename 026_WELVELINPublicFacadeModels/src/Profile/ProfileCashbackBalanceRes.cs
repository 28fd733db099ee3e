/*
 * Cashback balance of a profile and its remaining transferred balance, each sent both as a decimal
 * and as a formatted string. The transferred validity date is already a string.
 */
namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileCashbackBalanceRes
    {
        #region Public Properties

        public decimal CashbackBalance { get; set; }

        public decimal RemainingTransferedCashbackBalance { get; set; }

        public string CashbackBalanceFormatted { get; set; }

        public string RemainingTransferedCashbackBalanceFormatted { get; set; }

        public string TransferedCashbackValidUntil { get; set; }
        
        #endregion
    }
}
