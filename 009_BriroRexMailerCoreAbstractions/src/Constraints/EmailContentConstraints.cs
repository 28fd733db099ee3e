/*
 * Minimum and maximum length for an email subject, as compile-time constants.
 */
namespace BriroRex.Mailer.Core.Abstractions.Constraints {

    public class EmailContentConstraints {

        public const int MinSubjectLength = 4;

        public const int MaxSubjectLength = 998;

    }

}
