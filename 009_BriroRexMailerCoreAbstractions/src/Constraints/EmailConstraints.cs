/*
 * Length bounds for email records: a maximum for the status message, and a minimum and maximum for
 * display names and addresses.
 */
namespace BriroRex.Mailer.Core.Abstractions.Constraints {

    public class EmailConstraints {

        public const int MaxStatusMessageLength = 3000;

        public const int MinDisplayNameLength = 4;

        public const int MaxDisplayNameLength = 256;

        public const int MinEmailAddressLength = 4;

        public const int MaxEmailAddressLength = 256;

    }

}
