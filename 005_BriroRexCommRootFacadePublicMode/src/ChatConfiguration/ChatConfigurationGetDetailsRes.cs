/*
 * Chat configuration: flags for support, direct, room and custom private or public room features,
 * an optional cap on rooms per user, and placeholder icon thumbnail URLs for participants and
 * channels.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatConfiguration
{
    public class ChatConfigurationGetDetailsRes
    {
        public bool SupportEnabled { get; set; }

        public bool DirectEnabled { get; set; }

        public bool RoomsEnabled { get; set; }

        public bool CustomPrivateRoomsEnabled { get; set; }

        public bool CustomPublicRoomsEnabled { get; set; }

        public int? MaxNumberOfRoomsPerUser { get; set; }

        public string ParticipantPlaceholderIconThumbnailUrl { get; set; }

        public string ChannelPlaceholderIconThumbnailUrl { get; set; }
    }
}
