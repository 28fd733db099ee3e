/*
 * Query for an app inbox message template's contents by type string and locale, with optional host
 * and reference.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.AppInboxMessageTemplate;

public class AppInboxMessageTemplateGetContentsReq
{
    #region Properties

    public string? Type { get; set; }
    public int LocaleId { get; set; }
    public string? HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }

    #endregion
}
