/*
 * Holds maximum lengths for a forum subcategory's title and short description.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class ForumSubcategoryConstraints
    {
        public const int MaxTitleLength = 100;
        public const int MaxShortDescriptionLength = 120;
    }
}
