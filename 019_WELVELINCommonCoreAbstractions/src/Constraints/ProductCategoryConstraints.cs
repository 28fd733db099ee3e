/*
 * Caps a product category external id at 20 characters and its name at 200.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class ProductCategoryConstraints
    {
        public const int MaxExternalIdLength = 20;
        public const int MaxNameLength = 200;
    }
}
