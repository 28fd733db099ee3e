/*
 * Maintainer job payload naming the profile whose remaining transferred cashback is to be
 * calculated.
 */
namespace WELVELIN.Common.Core.Abstractions.Dto.Maintainer
{
    public class RemainingTransferedCashbackCalculationMaintainerJobDto
    {
        public int ProfileId { get; set; }
    }
}
