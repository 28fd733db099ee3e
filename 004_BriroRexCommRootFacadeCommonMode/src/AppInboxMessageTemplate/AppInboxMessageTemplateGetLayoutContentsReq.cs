/*
 * Query for an app inbox layout by locale, with optional host and reference; unlike the contents
 * query, it takes no type.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.AppInboxMessageTemplate;

public class AppInboxMessageTemplateGetLayoutContentsReq
{
    #region Properties

    public int LocaleId { get; set; }
    public string? HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }

    #endregion
}
