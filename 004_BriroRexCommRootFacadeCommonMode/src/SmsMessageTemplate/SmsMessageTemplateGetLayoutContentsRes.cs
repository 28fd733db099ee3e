/*
 * SMS layout returned to the caller, holding only its text.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.SmsMessageTemplate;

public class SmsMessageTemplateGetLayoutContentsRes
{
    #region Properties

    public string? Text { get; set; }

    #endregion
}
