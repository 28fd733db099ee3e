/*
 * Request to join a chat room; the channel, administrator flag and room access type are all
 * nullable and [Required], so each must be present to validate.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantJoinRoomReq
{
    #region Properties

    [Required]
    public int? ChannelId { get; set; }
    /// <summary>
    /// A bool? with [Required] lets an explicit false pass while a missing value fails; a plain
    /// bool would default to false and always pass.
    /// </summary>
    [Required]
    public bool? IsAdministrator { get; set; }
    [Required]
    public ChatRoomAccessType? RoomAccessType { get; set; }

    #endregion
}
