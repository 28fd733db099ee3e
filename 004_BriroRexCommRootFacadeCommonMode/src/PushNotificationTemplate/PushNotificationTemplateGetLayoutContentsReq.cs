/*
 * Query for the push notification layout by locale, with optional host and reference but no type.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.PushNotificationTemplate;

public class PushNotificationTemplateGetLayoutContentsReq
{
    #region Properties

    public int LocaleId { get; set; }
    public string? HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }

    #endregion
}
