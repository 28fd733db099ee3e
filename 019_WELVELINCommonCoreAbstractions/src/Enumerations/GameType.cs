/*
 * Game kind: CashbackBenefit at 0 or SocialNetworks at 1.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum GameType
    {
        CashbackBenefit = 0,
        SocialNetworks = 1
    }
}
