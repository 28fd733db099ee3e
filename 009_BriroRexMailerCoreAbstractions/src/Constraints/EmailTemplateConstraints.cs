/*
 * Length bounds for email template fields, with a minimum and maximum each for the template type,
 * display name and email address.
 */
namespace BriroRex.Mailer.Core.Abstractions.Constraints {

    public class EmailTemplateConstraints {

        public const int MinTypeLength = 2;

        public const int MaxTypeLength = 256;

        public const int MinDisplayNameLength = 4;

        public const int MaxDisplayNameLength = 256;

        public const int MinEmailAddressLength = 4;

        public const int MaxEmailAddressLength = 256;

    }

}
