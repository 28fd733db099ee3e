/*
 * Byte-backed promotion statuses numbered 0 to 3, running Draft, Preview, Published and Inactive;
 * every member carries SelectOrder(0).
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum PromotionStatus : byte
    {
        [SelectOrder(0)]
        Draft = 0,

        [SelectOrder(0)]
        Preview = 1,

        [SelectOrder(0)]
        Published = 2,

        [SelectOrder(0)]
        Inactive = 3
    }
}
