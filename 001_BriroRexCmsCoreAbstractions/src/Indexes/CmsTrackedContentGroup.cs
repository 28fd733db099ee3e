/*
 * Pascal-case names of tracked content groups. "Article" here differs in case from
 * CmsContentClass.ARTICLE, so a case-sensitive comparison treats them as different.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Cms.Core.Abstractions.Indexes
{
    public class CmsTrackedContentGroup : INameIndex
    {
        public const string NEWS = "News";
        public const string ARTICLE = "Article";
        public const string PROMOTION = "Promotion";
    }
}
