/*
 * Synchronizer job payload carrying the id of a created catalogue offer.
 */
namespace WELVELIN.Common.Core.Abstractions.Synchronizer.Dto
{
    public class CatalogueOfferCreateSynchronizerJobDto
    {
        public int CatalogueOfferId { get; set; }
    }
}
