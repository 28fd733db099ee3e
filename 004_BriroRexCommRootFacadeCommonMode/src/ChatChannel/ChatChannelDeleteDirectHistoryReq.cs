/*
 * Request to delete direct chat history, identified by a single identity Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannel;

public class ChatChannelDeleteDirectHistoryReq
{
    #region Properties

    public int IdentityId { get; set; }

    #endregion
}
