/*
 * Ways an email can be sent, direct SMTP or the SendGrid API, stored as a byte.
 */
namespace BriroRex.Mailer.Core.Abstractions.Enumerations {

    public enum EmailDeliveryMethod : byte {

        DirectSmtp,

        SendGridApi

    }

}
