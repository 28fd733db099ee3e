/*
 * Query for an SMS message template's contents by type string and locale, with optional host and
 * reference.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.SmsMessageTemplate;

public class SmsMessageTemplateGetContentsReq
{
    #region Properties

    public string? Type { get; set; }
    public int LocaleId { get; set; }
    public string? HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }

    #endregion
}
