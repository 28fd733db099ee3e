/*
 * Abstract base request for creating a push notification: the recipient's app usage and locale, an
 * optional linked app inbox message Id, a priority, and host and reference fields.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.PushNotification;

public abstract class PushNotificationCreateReq
{
    #region Properties

    public int? RecipientMobileAppUsageId { get; set; }
    public int RecipientLocaleId { get; set; }
    public int? AppInboxMessageId { get; set; }
    public int? Priority { get; set; }
    public string? HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }

    #endregion
}
