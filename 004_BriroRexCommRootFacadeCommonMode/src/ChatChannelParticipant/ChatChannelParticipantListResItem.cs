/*
 * One entry in a chat channel participant list: the display name, the administrator, muted and
 * visible flags, and the identity's first name, last name, email address and user name, with the
 * type implementing IIdentityNames.
 */
using BriroRex.Core.Abstractions.Identity;

namespace BriroRex.Comm.Root.Facade.Common.Models.ChatChannelParticipant;

public class ChatChannelParticipantListResItem : IIdentityNames
{
    #region Properties

    public string? DisplayName { get; set; }
    public bool IsAdministrator { get; set; }
    public bool IsMuted { get; set; }
    public bool IsVisible { get; set; }

    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? EmailAddress { get; set; }
    public string? UserName { get; set; }

    #endregion
}
