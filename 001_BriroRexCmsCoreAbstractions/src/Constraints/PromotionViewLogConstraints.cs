namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    /// <summary>
    /// Twenty characters is enough for an IPv4 address, but a full IPv6 address can be as long as
    /// 39 characters.
    /// </summary>
    public class PromotionViewLogConstraints
    {
        public const int MaxIpAddressLength = 20;
    }
}
