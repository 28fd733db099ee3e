/*
 * Promotion category names and identifiers share the same range, 2 to 200 characters.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class PromotionCategoryConstraints
    {
        public const int MinNameLength = 2;
        public const int MaxNameLength = 200;

        public const int MinIdentifierLength = 2;
        public const int MaxIdentifierLength = 200;
    }
}
