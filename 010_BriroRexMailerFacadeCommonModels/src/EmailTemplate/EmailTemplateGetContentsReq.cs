/*
 * Asks for a template's contents by type string and locale id, with host identifier and optional
 * reference id.
 */
using System;

namespace BriroRex.Mailer.Facade.Common.Models.EmailTemplate;

public class EmailTemplateGetContentsReq
{
    public string Type { get; set; }
    public int LocaleId { get; set; }
    public string HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }
}
