/*
 * Request to change a participant's notification muting for one channel; both values are required,
 * and because the flag is a bool?, false counts as supplied while null fails.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantUpdateSettingsReq
{
    #region Properties

    [Required]
    public int? ChannelId { get; set; }
    [Required]
    public bool? MuteNotificationsForChannel { get; set; }

    #endregion
}
