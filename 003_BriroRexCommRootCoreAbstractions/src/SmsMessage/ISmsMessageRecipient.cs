/*
 * Exposes a settable phone number for an SMS message recipient.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.SmsMessage
{
    public interface ISmsMessageRecipient
    {
        string PhoneNumber { get; set; }
    }
}
