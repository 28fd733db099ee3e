/*
 * Requests layout contents by nullable layout id, locale id, host identifier and optional
 * reference id.
 */
namespace BriroRex.Mailer.Facade.Common.Models.EmailTemplate;

public class EmailTemplateGetLayoutContentsReq
{
    public int? Id { get; set; }
    public int LocaleId { get; set; }
    public string HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }
}
