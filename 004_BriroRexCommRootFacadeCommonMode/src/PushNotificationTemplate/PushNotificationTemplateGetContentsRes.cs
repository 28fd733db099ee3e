/*
 * Push notification template contents returned to the caller: the body text and the template's Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.PushNotificationTemplate;

public class PushNotificationTemplateGetContentsRes
{
    #region Properties

    public string? Body { get; set; }
    public int TemplateId { get; set; }

    #endregion
}
