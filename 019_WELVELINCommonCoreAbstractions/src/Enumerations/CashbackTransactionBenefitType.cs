/*
 * Benefit behind a cashback transaction, with Undefined as the zero default.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum CashbackTransactionBenefitType
    {
        Undefined = 0,
        Cashback = 1,
        Game = 2
    }
}
