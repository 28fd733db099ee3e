/*
 * SMS template contents returned to the caller: the message text and the template's Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.SmsMessageTemplate;

public class SmsMessageTemplateGetContentsRes
{
    #region Properties

    public string? Text { get; set; }
    public int TemplateId { get; set; }

    #endregion
}
