/*
 * Synchronizer job payload carrying the id of an updated catalogue.
 */
namespace WELVELIN.Common.Core.Abstractions.Synchronizer.Dto
{
    public class CatalogueUpdateSynchronizerJobDto
    {
        public int CatalogueId { get; set; }
    }
}
