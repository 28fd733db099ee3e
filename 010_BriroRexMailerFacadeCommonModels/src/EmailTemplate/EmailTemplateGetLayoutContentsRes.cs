/*
 * Carries only the layout body text returned for a layout request.
 */
namespace BriroRex.Mailer.Facade.Common.Models.EmailTemplate;

public class EmailTemplateGetLayoutContentsRes
{
    public string Body { get; set; }
}
