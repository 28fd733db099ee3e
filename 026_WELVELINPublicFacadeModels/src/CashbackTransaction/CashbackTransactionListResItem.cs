/*
 * One row of the cashback transaction list. Unlike the details response, TimeStamp carries no
 * JsonIgnore here, so both the raw value and TimeStampFormatted are serialized. Amounts are sent
 * both raw and formatted.
 */
using Newtonsoft.Json;
using System;

namespace WELVELIN.Public.Facade.Models.CashbackTransaction
{
    public class CashbackTransactionListResItem
    {
        #region Public Properties
        
        public int Id { get; set; }
        
        public string BranchOffice { get; set; }
        
        public DateTimeOffset TimeStamp { get; set; }
        
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Null means the transaction carries no such amount, which also applies to the two
        /// nullable amounts below.
        /// </summary>
        public decimal? GainedCashbackAmount { get; set; }

        public decimal? SpentCashbackAmount { get; set; }

        public decimal? GainedGameAmount { get; set; }

        public string TotalAmountFormatted { get; set; }

        public string GainedCashbackAmountFormatted { get; set; }

        public string SpentCashbackAmountFormatted { get; set; }

        public string GainedGameAmountFormatted { get; set; }

        public string TimeStampFormatted { get; set; }
        
        #endregion
    }
}
