/*
 * Holds the maximum length of a forum category's title.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class ForumCategoryConstraints
    {
        public const int MaxTitleLength = 100;
    }
}
