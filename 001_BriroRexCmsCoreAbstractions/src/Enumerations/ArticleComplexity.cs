/*
 * Two article complexity levels. Basic is 0, so it is the default value.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum ArticleComplexity
    {
        Basic,
        Advanced
    }
}
