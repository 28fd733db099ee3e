/*
 * Menu names must be between 2 and 64 characters long.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class MenuConstraints
    {
        public const int MinNameLength = 2;
        public const int MaxNameLength = 64;
    }
}
