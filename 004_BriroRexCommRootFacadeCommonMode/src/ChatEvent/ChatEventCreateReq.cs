/*
 * Request to record a chat event of a given type for a participant in a channel; all three values
 * must be present.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Common.Models.ChatEvent;

public class ChatEventCreateReq
{
    #region Properties

    [Required] public int? ParticipantId { get; set; }
    [Required] public int? ChannelId { get; set; }
    /// <summary>
    /// A nullable enum lets a missing type fail validation; a plain enum would default to its zero
    /// value and pass.
    /// </summary>
    [Required] public ChatEventType? Type { get; set; }

    #endregion
}
