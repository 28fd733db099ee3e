/*
 * User data returned for a chat participant, consisting of just the user name.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantGetUserDataUpdateRes
{
    #region Properties

    public string? UserName { get; set; }

    #endregion
}
