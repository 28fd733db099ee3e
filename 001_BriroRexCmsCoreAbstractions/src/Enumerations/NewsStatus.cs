/*
 * Byte-backed news statuses numbered 0 to 2, whose SelectOrder values differ: 0, 2 and 3.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum NewsStatus : byte
    {
        [SelectOrder(0)]
        Draft = 0,

        [SelectOrder(2)]
        Published = 1,

        [SelectOrder(3)]
        Inactive = 2
    }
}
