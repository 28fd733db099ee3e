/*
 * Byte-backed statuses Draft, Published and Inactive, numbered 0 to 2; every member carries
 * SelectOrder(0).
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum HappeningStatus : byte
    {
        [SelectOrder(0)]
        Draft = 0,

        [SelectOrder(0)]
        Published = 1,

        [SelectOrder(0)]
        Inactive = 2
    }
}
