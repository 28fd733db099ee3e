/*
 * Synchronizer job payload carrying the id of a created catalogue.
 */
namespace WELVELIN.Common.Core.Abstractions.Synchronizer.Dto
{
    public class CatalogueCreateSynchronizerJobDto
    {
        public int CatalogueId { get; set; }
    }
}
