/*
 * Base request data for creating an app inbox message: the recipient identity and locale, optional
 * client app and page targeting, and host and reference fields.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.AppInboxMessage;

/// <summary>
/// Abstract, so only derived request types can be built from it.
/// </summary>
public abstract class AppInboxMessageCreateReq
{
    #region Properties

    public int RecipientIdentityId { get; set; }
    public int RecipientLocaleId { get; set; }

    public int? ClientAppId { get; set; }
    public int? MobileAppPageId { get; set; }
    public int? MobileAppPageIdentifier { get; set; }

    public string? HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }

    #endregion
}
