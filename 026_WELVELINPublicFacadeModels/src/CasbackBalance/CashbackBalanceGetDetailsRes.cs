/*
 * Response model for one cashback balance and its program. Each amount and the last-updated time
 * reaches the JSON only as a preformatted string. The raw decimals and dates beside them are
 * marked JsonIgnore, so Newtonsoft.Json skips them in both directions, but they remain on the
 * object for code that fills or reads it.
 */
using Newtonsoft.Json;
using System;

namespace WELVELIN.Public.Facade.Models.CasbackBalance
{
    public class CashbackBalanceGetDetailsRes
    {
        #region Public Properties
        
        public int Id { get; set; }
        
        public int ProgramId { get; set; }
        
        public string ProgramName { get; set; }
        
        public string AmountFormatted { get; set; }
        
        public string TransferredAmountFormatted { get; set; }

        public string RemainingTransferredAmountFormatted { get; set; }
        
        public string LastUpdatedFormatted { get; set; }
        
        /// <summary>
        /// Amount and the two decimals below pair with the *Formatted strings above, and only those
        /// strings are serialized.
        /// </summary>
        [JsonIgnore]
        public decimal Amount { get; set; }
        
        [JsonIgnore]
        public decimal TransferredAmount { get; set; }
        
        [JsonIgnore]
        public decimal RemainingTransferredAmount { get; set; }
        
        [JsonIgnore]
        public DateTimeOffset Created { get; set; }
        
        [JsonIgnore]
        public DateTimeOffset? LastUpdated { get; set; }

        #endregion
    }
}
