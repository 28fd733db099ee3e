/*
 * FAQ group states are numbered implicitly 0, 1 and 2, so Published is 1 here, not 2 as in
 * ArticleStatus.
 */
using BriroRex.Core.Abstractions.Localization;
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum FaqGroupStatus : byte
    {
        [SelectOrder(0)]
        Draft,

        [SelectOrder(0)]
        Published,

        [SelectOrder(0)]
        Inactive
    }
}
