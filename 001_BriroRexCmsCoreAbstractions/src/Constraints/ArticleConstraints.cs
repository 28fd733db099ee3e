/*
 * Length bounds for an article's identifier, name, short description and content, held as
 * compile-time constants.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class ArticleConstraints
    {
        public const int MinIdentifierLength = 2;
        public const int MaxIdentifierLength = 400;
        public const int MinNameLength = 1;
        public const int MaxNameLength = 400;
        public const int MinShortDescriptionLength = 3;
        public const int MaxShortDescriptionLength = 120;
        public const int MinContentLength = 3;
        /// <summary>
        /// 524288 is 512 × 1024. Like every const here, its value is copied into callers when they
        /// are compiled, so changing it means rebuilding them.
        /// </summary>
        public const int MaxContentLength = 524288; /* 512 kB */
    }
}
