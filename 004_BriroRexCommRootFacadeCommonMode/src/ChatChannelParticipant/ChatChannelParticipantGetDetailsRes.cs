/*
 * Participant details returned for a chat identity: whether it is globally muted.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantGetDetailsRes
{
    #region Properties

    public bool IsGlobalyMuted { get; set; }

    #endregion
}
