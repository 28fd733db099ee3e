/*
 * Caps a product external id at 20 characters, its name at 500 and its short description at 120.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class ProductConstraints
    {
        public const int MaxExternalIdLength = 20;
        public const int MaxNameLength = 500;
        public const int MaxShortDescriptionLength = 120;
    }
}
