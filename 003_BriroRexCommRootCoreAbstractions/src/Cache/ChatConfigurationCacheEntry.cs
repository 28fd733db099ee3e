/*
 * Holds one host's chat settings as a plain cache record, which the chat configuration cache looks
 * up by HostId and ReferenceId.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    public class ChatConfigurationCacheEntry
    {
        public int HostId { get; set; }

        public int? ReferenceId { get; set; }

        public bool SupportEnabled { get; set; }

        public bool DirectEnabled { get; set; }

        public bool RoomsEnabled { get; set; }

        public bool CustomPrivateRoomsEnabled { get; set; }

        public bool CustomPublicRoomsEnabled { get; set; }

        /// <summary>
        /// Nullable, so an entry may carry no room count at all.
        /// </summary>
        public int? MaxNumberOfRoomsPerUser { get; set; }
    }
}
