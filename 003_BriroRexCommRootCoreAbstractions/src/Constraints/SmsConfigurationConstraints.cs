/*
 * Holds maximum lengths for an SMS configuration's service key, service endpoint and sender.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class SmsConfigurationConstraints
    {
        public const int MaxServiceKeyLength = 2048;
        public const int MaxServiceEndpointLength = 256;
        public const int MaxSenderLength = 200;
    }
}
