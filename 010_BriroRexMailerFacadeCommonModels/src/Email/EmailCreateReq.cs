/*
 * Abstract request for creating an email, so only subclasses are built; it inherits every
 * EmailPrepareReq field and adds reference name, recipient name and address, signature choice,
 * optional priority, attachments and a deferral flag.
 */
using System.Collections.Generic;

namespace BriroRex.Mailer.Facade.Common.Models.Email;

public abstract class EmailCreateReq : EmailPrepareReq
{
    public string ReferenceName { get; set; }
    public string RecipientName { get; set; }
    public string RecipientEmailAddress { get; set; }
    public bool UseStaffMemberSignature { get; set; }
    public int? Priority { get; set; }
    public IEnumerable<EmailAttachmentDto> Attachments { get; set; }
    public bool DeferSaveChanges { get; set; }
}
