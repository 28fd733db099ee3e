/*
 * Gallery length bounds. A description needs at least 20 characters, so a single short word falls
 * below the range.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class GalleryConstraints
    {
        public const int MinIdentifierLength = 4;
        public const int MaxIdentifierLength = 40;
        public const int MinNameLength = 2;
        public const int MaxNameLength = 200;
        public const int MinDescriptionLength = 20;
        public const int MaxDescriptionLength = 2000;
    }
}
