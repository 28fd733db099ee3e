/*
 * FAQ group bounds. The identifier has only an upper limit of 128, while the name and short
 * description have both ends.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class FaqGroupConstraints
    {
        public const int MaxIdentifierLength = 128;
        public const int MinNameLength = 2;
        public const int MaxNameLength = 120;
        public const int MinShortDescriptionLength = 3;
        public const int MaxShortDescriptionLength = 200;
    }
}
