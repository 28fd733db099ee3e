namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class IpAddressConstraints
    {
        /// <summary>
        /// An IPv4 dotted quad is at most 15 characters, for example 255.255.255.255.
        /// </summary>
        public const int MaxIp4ValueLength = 15;
        /// <summary>
        /// A full IPv6 text address is 8 groups of 4 hex digits plus 7 colons, giving 39.
        /// </summary>
        public const int MaxIp6ValueLength = 39;
    }
}
