/*
 * Caps a gift campaign name at 100 characters and its description at 1000.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class GiftCampaignConstraints
    {
        public const int MaxNameLength = 100;
        public const int MaxDescriptionLength = 1000;
    }
}
