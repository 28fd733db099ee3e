/*
 * Request for a chat participant's details, keyed only by identity Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantGetDetailsReq
{
    #region Properties

    public int IdentityId { get; set; }

    #endregion
}
