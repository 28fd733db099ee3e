/*
 * Result of creating a chat event, returning its new Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ChatEvent;

public class ChatEventCreateRes
{
    #region Properties

    public int Id { get; set; }

    #endregion
}
