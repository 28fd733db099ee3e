/*
 * Chat configuration details returned to callers: flags for which chat kinds are on (support,
 * direct, rooms, and custom private and public rooms), an optional per-user room limit, and
 * placeholder icon thumbnails for channels and participants, each given both as a generated file
 * name and as a URL.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ChatConfiguration;

public class ChatConfigurationGetDetailsRes
{
    #region Properties

    public bool SupportEnabled { get; set; }
    public bool DirectEnabled { get; set; }
    public bool RoomsEnabled { get; set; }
    public bool CustomPrivateRoomsEnabled { get; set; }
    public bool CustomPublicRoomsEnabled { get; set; }
    public int? MaxNumberOfRoomsPerUser { get; set; }
    public string? ChannelPlaceholderIconThumbnailGeneratedFileName { get; set; }
    public string? ParticipantPlaceholderIconThumbnailGeneratedFileName { get; set; }
    public string? ChannelPlaceholderIconThumbnailUrl { get; set; }
    public string? ParticipantPlaceholderIconThumbnailUrl { get; set; }

    #endregion
}
