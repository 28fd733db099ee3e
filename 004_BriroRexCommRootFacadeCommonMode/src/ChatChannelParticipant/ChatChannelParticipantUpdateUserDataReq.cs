/*
 * Request to change a chat participant's user name; [Required] rejects a null, empty or
 * whitespace-only name.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantUpdateUserDataReq
{
    #region Properties

    [Required]
    public string? UserName { get; set; }

    #endregion
}
