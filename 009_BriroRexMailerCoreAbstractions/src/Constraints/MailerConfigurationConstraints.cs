/*
 * Length bounds for mailer configuration settings: SMTP host, user name and password, sender
 * display name and address, plus the API key and default signature.
 */
namespace BriroRex.Mailer.Core.Abstractions.Constraints {

    public class MailerConfigurationConstraints {

        public const int MinSmtpHostLength = 5;

        public const int MaxSmtpHostLength = 200;

        public const int MinSmtpUserNameLength = 6;

        public const int MaxSmtpUserNameLength = 200;

        public const int MinSmtpPasswordLength = 6;

        public const int MaxSmtpPasswordLength = 200;

        public const int MinSenderDisplayNameLength = 3;

        public const int MaxSenderDisplayNameLength = 200;

        public const int MinSenderEmailAddressLength = 6;

        public const int MaxSenderEmailAddreseLength = 254;

        /// <summary>
        /// The API key and default signature have only a maximum here, so no lower bound comes from
        /// this class.
        /// </summary>
        public const int MaxApiKeyLength = 256;

        public const int MaxDefaultSignatureLength = 2000;

    }

}
