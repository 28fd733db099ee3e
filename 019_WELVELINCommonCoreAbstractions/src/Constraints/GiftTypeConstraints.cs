/*
 * Caps a gift type name at 100 characters and its description at 1000.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class GiftTypeConstraints
    {
        public const int MaxNameLength = 100;
        public const int MaxDescriptionLength = 1000;
    }
}
