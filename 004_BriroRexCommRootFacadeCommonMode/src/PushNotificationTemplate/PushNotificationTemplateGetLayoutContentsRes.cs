/*
 * Push notification layout returned to the caller, holding only its body text.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.PushNotificationTemplate;

public class PushNotificationTemplateGetLayoutContentsRes
{
    #region Properties

    public string? Body { get; set; }

    #endregion
}
