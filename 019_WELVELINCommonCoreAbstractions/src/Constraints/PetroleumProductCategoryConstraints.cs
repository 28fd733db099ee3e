/*
 * Caps a petroleum product category name at 100 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class PetroleumProductCategoryConstraints
    {
        public const int MaxNameLength = 100;
    }
}
