/*
 * A video's name and URL each accept 1 to 200 characters, so neither may be empty.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class VideoConstraints
    {
        public const int MinNameLength = 1;
        public const int MaxNameLength = 200;
        public const int MinUrlLength = 1;
        public const int MaxUrlLength = 200;
    }
}
