/*
 * Request to generate an SMS message job for a recipient identity and phone number, with an
 * optional origin type, template Id and text, followed by priority, host and reference fields.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Common.Models.SmsMessage;

public class SmsMessageGenerateJobReq
{
    #region Properties

    public int RecipientIdentityId { get; set; }
    public string? RecipientPhoneNumber { get; set; }
    public SmsMessageOriginType? OriginType { get; set; }
    public int? TemplateId { get; set; }
    public string? Text { get; set; }

    // Common.
    public int? Priority { get; set; }
    public string? HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }

    #endregion
}
