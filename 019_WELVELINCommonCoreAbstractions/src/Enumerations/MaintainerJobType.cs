/*
 * Byte codes for maintainer jobs; the numbers are explicit, so stored values stay the same if
 * members are reordered.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum MaintainerJobType : byte
    {
        MembershipCardUsageAnomalyDetection = 0,
        CatalogueActivation = 1,
        CashbackTransfer = 2,
        RemainingTransferedCashbackCalculation = 3,
        BirthdayGreetingCreation = 4,

        TransferredCashbackExpirationNoticeCreation = 7,
        RemainingTransferredCashbackCancelation = 8,

        /// <summary>
        /// Distribution bucket jobs are grouped from 50, and the product pair job sits at 60.
        /// </summary>
        AgeDistributionBucketsCalculation = 50,
        PurchasePowerDistributionBucketsCalculation = 51,

        FrequentlyPurchasedProductPairsCalculation = 60
    }
}
