/*
 * Response model for one cashback transaction and its line items. Amounts are sent both as
 * decimals and as formatted strings. The raw TimeStamp is JsonIgnore, so only TimeStampFormatted
 * reaches the JSON.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace WELVELIN.Public.Facade.Models.CashbackTransaction
{
    public class CashbackTransactionGetDetailsRes
    {
        #region Public Properties

        public int Id { get; set; }

        public string BranchOfficeName { get; set; }

        public decimal TotalAmount { get; set; }

        /// <summary>
        /// The cashback and game amounts are nullable, so a transaction may lack any of them.
        /// </summary>
        public decimal? GainedCashbackAmount { get; set; }

        public decimal? SpentCashbackAmount { get; set; }

        public decimal? GainedGameAmount { get; set; }

        public string TotalAmountFormatted { get; set; }

        public string GainedCashbackAmountFormatted { get; set; }

        public string SpentCashbackAmountFormatted { get; set; }
         
        public string GainedGameAmountFormatted { get; set; }
        
        public string TimeStampFormatted { get; set; }

        public IEnumerable<LineItem> LineItems { get; set; }


        [JsonIgnore]
        public DateTimeOffset TimeStamp { get; set; }

        #endregion

        /// <summary>
        /// One purchased product and its quantity. Quantity is decimal, so fractional values fit.
        /// </summary>
        public class LineItem
        {
            #region Public Properties

            public string ProductName { get; set; }

            public decimal Quantity { get; set; }

            #endregion
        }
    }
}
