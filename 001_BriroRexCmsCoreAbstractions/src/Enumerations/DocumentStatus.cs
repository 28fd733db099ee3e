/*
 * Document states with the same byte values as ArticleStatus: Draft is 0, Published is 2 and
 * Inactive is 3.
 */
using BriroRex.Core.Abstractions.Localization;
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum DocumentStatus : byte
    {
        [SelectOrder(0)]
        Draft,

        [SelectOrder(0)]
        Published = 2,

        [SelectOrder(0)]
        Inactive = 3,
    }
}
