/*
 * Request for a participant's settings in one channel; ChannelId is nullable, so an omitted value
 * stays null and fails [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantGetSettingsUpdateReq
{
    #region Properties

    [Required]
    public int? ChannelId { get; set; }

    #endregion
}
