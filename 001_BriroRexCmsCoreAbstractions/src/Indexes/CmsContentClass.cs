/*
 * Lower-case name constants for the article and document content classes.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Cms.Core.Abstractions.Indexes
{
    public class CmsContentClass : INameIndex
    {
        public const string ARTICLE = "article";
        public const string DOCUMENT = "document";
    }
}
