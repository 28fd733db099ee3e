/*
 * What starts a gift campaign; numbering starts at 1, so 0 matches no member.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum GiftCampaignTrigger : int
    {
        PremiumCardAppInstallation = 1,
        ProductPurchase = 2,
        Birthday = 3,
    }
}
