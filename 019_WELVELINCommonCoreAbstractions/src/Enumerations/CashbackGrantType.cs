/*
 * Kind of cashback grant: a gift, a transfer in or out, or a cancelation.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum CashbackGrantType
    {
        Gift = 0,
        TransferFromOther = 1,
        TransferToOther = 2,
        RemainingTransferredCashbackCancelation = 3
    }
}
