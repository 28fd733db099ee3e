/*
 * Video gallery bounds: name 1 to 200, description 1 to 2000, and identifier 2 to 100 characters.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class VideoGalleryConstraints
    {
        public const int MinNameLength = 1;
        public const int MaxNameLength = 200;
        public const int MinDescriptionLength = 1;
        public const int MaxDescriptionLength = 2000;
        public const int MinIdentifierLength = 2;
        public const int MaxIdentifierLength = 100;
    }
}
