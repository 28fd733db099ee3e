/*
 * Byte code telling a cashback payment (0) from a refund (1).
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum CashbackTransactionType : byte
    {
        Payment = 0,
        Refund = 1
    }
}
