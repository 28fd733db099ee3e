/*
 * Synchronizer job payload carrying the id of a created cashback grant.
 */
namespace WELVELIN.Common.Core.Abstractions.Synchronizer.Dto
{
    public class CashbackGrantCreateSynchronizerJobDto
    {
        public int CashbackGrantId { get; set; }
    }
}
