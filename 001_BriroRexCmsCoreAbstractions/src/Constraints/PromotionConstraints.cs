/*
 * Promotion limits. Only the image URL has a minimum (10); the other fields set upper bounds
 * alone.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class PromotionConstraints
    {
        public const int MaxNameLength = 200;
        public const int MaxDescriptionLength = 5000;
        public const int MaxShareContentLength = 120;
        public const int MinImageUrlLength = 10;
        public const int MaxImageUrlLength = 256;
    }
}
