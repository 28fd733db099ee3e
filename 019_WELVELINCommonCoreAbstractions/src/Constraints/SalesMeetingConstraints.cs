/*
 * Caps a sales meeting deal estimate description at 50 characters and its description at 2000.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class SalesMeetingConstraints
    {
        public const int MaxDealEstimateDescription = 50;
        public const int MaxDescriptionLength = 2000;
    }
}
