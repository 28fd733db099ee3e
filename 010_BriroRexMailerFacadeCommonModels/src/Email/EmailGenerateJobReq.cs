/*
 * Flat request with the subject and body already given, one recipient address and display name,
 * optional priority and reference id, attachments, host identifier and a flag to defer saving
 * changes.
 */
using System.Collections.Generic;

namespace BriroRex.Mailer.Facade.Common.Models.Email;

public class EmailGenerateJobReq
{
    public string Body { get; set; }
    public string Subject { get; set; }
    public string ToAddress { get; set; }
    public string ToDisplayName { get; set; }
    public int? Priority { get; set; }
    public IEnumerable<EmailAttachmentDto> Attachments { get; set; }
    public string HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }
    public bool DeferSaveChanges { get; set; }
}
