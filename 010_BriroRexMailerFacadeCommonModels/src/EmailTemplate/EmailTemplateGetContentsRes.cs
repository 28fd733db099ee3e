/*
 * Template contents result: body text, a nullable layout id, so a template may have no layout id,
 * and a layout type.
 */
using BriroRex.Mailer.Core.Abstractions.Enumerations;

namespace BriroRex.Mailer.Facade.Common.Models.EmailTemplate;

public class EmailTemplateGetContentsRes
{
    public string Body { get; set; }
    public int? LayoutId { get; set; }
    public EmailTemplateLayoutType LayoutType { get; set; }
}
