/*
 * Synchronizer job payload carrying the id of an updated catalogue offer.
 */
namespace WELVELIN.Common.Core.Abstractions.Synchronizer.Dto
{
    public class CatalogueOfferUpdateSynchronizerJobDto
    {
        public int CatalogueOfferId { get; set; }
    }
}
