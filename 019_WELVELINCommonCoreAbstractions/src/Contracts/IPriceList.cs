/*
 * Price list figures: regular and premium prices are required, and cashback amount and percentage
 * are nullable.
 */
using System;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface IPriceList
    {
        decimal RegularPrice { get; set; }
        Nullable<decimal> CashbackAmount { get; set; }
        Nullable<decimal> CashbackPercentage { get; set; }
        decimal PremiumPrice { get; set; }
    }
}
