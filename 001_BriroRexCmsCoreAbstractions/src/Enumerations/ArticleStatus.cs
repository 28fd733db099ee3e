/*
 * Article states stored as a byte. Draft is implicitly 0, which gives the values 0, 2 and 3, with
 * no member for 1; every member carries SelectOrder(0).
 */
using BriroRex.Core.Abstractions.Localization;
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum ArticleStatus : byte
    {
        [SelectOrder(0)]
        Draft,

        [SelectOrder(0)]
        Published = 2,

        [SelectOrder(0)]
        Inactive = 3,
    }
}
