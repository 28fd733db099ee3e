/*
 * Request data for adding an identity to a chat channel as a participant, with an administrator
 * flag and a chat type.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantCreateReq
{
    #region Properties

    public int IdentityId { get; set; }
    public int ChannelId { get; set; }
    public bool IsAdministrator { get; set; }
    public ChatType Type { get; set; }

    #endregion
}
