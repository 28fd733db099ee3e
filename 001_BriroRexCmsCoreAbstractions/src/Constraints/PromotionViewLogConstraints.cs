namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    /// <summary>
    /// Long enough for an IPv4 address and for a full IPv6 address, which can be as long as 45
    /// characters with an embedded IPv4 address.
    /// </summary>
    public class PromotionViewLogConstraints
    {
        public const int MaxIpAddressLength = 45;
    }
}
