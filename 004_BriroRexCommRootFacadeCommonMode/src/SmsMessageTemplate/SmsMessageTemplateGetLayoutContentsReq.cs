/*
 * Query for the SMS layout by locale, with optional host and reference but no type.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.SmsMessageTemplate;

public class SmsMessageTemplateGetLayoutContentsReq
{
    #region Properties

    public int LocaleId { get; set; }
    public string? HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }

    #endregion
}
