/*
 * Byte-backed request statuses Pending, Accepted and Declined, numbered 0 to 2, with Pending as
 * the default; each carries SelectOrder(0).
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum PromotionRequestStatus : byte
    {
        [SelectOrder(0)]
        Pending = 0,

        [SelectOrder(0)]
        Accepted = 1,

        [SelectOrder(0)]
        Declined = 2
    }
}
