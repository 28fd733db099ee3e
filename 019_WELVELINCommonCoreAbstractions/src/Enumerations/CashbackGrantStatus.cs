/*
 * Cashback grant progress, from WaitingForApproval at 0 through Approved to TransferedToImis.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum CashbackGrantStatus
    {
        WaitingForApproval = 0,
        Approved = 1,
        TransferedToImis = 2
    }
}
