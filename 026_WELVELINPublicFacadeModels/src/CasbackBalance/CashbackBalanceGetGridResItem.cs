/*
 * Grid row for a cashback balance whose amounts and last-update time reach clients only as
 * preformatted strings.
 */
using System;
using Newtonsoft.Json;

namespace WELVELIN.Public.Facade.Models.CasbackBalance
{
    /// <summary>
    /// Get grid response item.
    /// </summary>
    public class CashbackBalanceGetGridResItem
    {
        public int Id { get; set; }

        public String ProgramName { get; set; }

        public String AmountFormatted { get; set; }

        public String TransferredAmountFormatted { get; set; }

        public String RemainingTransferredAmountFormatted { get; set; }
        
        public String LastUpdatedFormatted { get; set; }

        /// <summary>
        /// Raw decimal and date values are JsonIgnore, so the serialized row holds just the id,
        /// program name and formatted strings.
        /// </summary>
        [JsonIgnore]
        public decimal Amount { get; set; }

        [JsonIgnore]
        public decimal TransferredAmount { get; set; }

        [JsonIgnore]
        public decimal RemainingTransferredAmount { get; set; }

        /// <summary>
        /// Created is never serialized, and no formatted counterpart for it exists on this row.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset Created { get; set; }

        /// <summary>
        /// Nullable, so a balance can have no last update recorded.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset? LastUpdated { get; set; }
    }
}
