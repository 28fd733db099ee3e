/*
 * Synchronizer job codes: periodic jobs are numbered from 0 and triggered jobs from 100, so the
 * value range tells the two groups apart.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum SynchronizerJobType
    {
        ProductCategoriesPeriodical = 0,
        ProductsPeriodical = 1,
        BranchOfficesPeriodical = 3,
        ProfilesPeriodical = 4,
        TransactionsPeriodical = 5,
        CataloguesPeriodical = 6,
        GameParticipationsPeriodical = 7,
        CashbackProgramsPeriodical = 8,

        /// <summary>
        /// Triggered codes run from 100 to 105 and then 110.
        /// </summary>
        ProfileUpdateTriggered = 100,
        ProfileMergeTriggered = 101,
        CatalogueCreateTriggered = 102,
        CatalogueUpdateTriggered = 103,
        CatalogueOfferCreateTriggered = 104,
        CatalogueOfferUpdateTriggered = 105,
        CashbackGrantCreateTriggered = 110
    }
}
