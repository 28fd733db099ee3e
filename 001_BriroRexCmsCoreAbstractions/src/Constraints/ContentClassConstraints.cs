/*
 * Content class identifiers run from 3 to 50 characters, and names from 3 to 100.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class ContentClassConstraints
    {
        public const int MinIdentifierLength = 3;
        public const int MaxIdentifierLength = 50;
        public const int MinNameLength = 3;
        public const int MaxNameLength = 100;
    }
}
