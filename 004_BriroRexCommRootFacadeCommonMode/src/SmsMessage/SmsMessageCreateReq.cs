/*
 * Abstract base request for creating an SMS message: the recipient's identity, locale and phone
 * number, an optional priority, and host and reference fields.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.SmsMessage;

public abstract class SmsMessageCreateReq
{
    #region Properties

    public int RecipientIdentityId { get; set; }
    public int RecipientLocaleId { get; set; }
    public string? RecipientPhoneNumber { get; set; }
    public int? Priority { get; set; }
    public string? HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }

    #endregion
}
