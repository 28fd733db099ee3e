/*
 * Channel settings returned for a participant: whether notifications for that channel are muted.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantGetSettingsUpdateRes
{
    #region Properties

    public bool MuteNotificationsForChannel { get; set; }

    #endregion
}
