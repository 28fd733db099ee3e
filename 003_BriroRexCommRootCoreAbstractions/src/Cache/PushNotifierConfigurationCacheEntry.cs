/*
 * Holds a FeatureStatus for one host and client app pair, plus its own Id as a separate lookup
 * key.
 */
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    public class PushNotifierConfigurationCacheEntry
    {
        public int Id { get; set; }

        public int HostId { get; set; }

        public int ClientAppId { get; set; }

        public FeatureStatus Status { get; set; }
    }
}
