/*
 * Result of creating a chat channel participant, carrying its new Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantCreateRes
{
    #region Properties

    public int Id { get; set; }

    #endregion
}
