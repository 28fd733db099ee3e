/*
 * Holds one host's SMS FeatureStatus; HostId is the key the SMS cache reads by.
 */
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    public class SmsConfigurationCacheEntry
    {
        public int HostId { get; set; }

        public FeatureStatus Status { get; set; }
    }
}
