/*
 * Sets minimum and maximum lengths for an internal message category's name.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class InternalMessageCategoryConstraints
    {
        public const int MinNameLength = 3;
        public const int MaxNameLength = 100;
    }
}
