/*
 * Length bounds for an email attachment's content type and file name, shared as compile-time
 * constants.
 */
namespace BriroRex.Mailer.Core.Abstractions.Constraints {

    public class EmailAttachmentConstraints {

        public const int MinContentTypeLength = 3;

        public const int MaxContentTypeLength = 128;

        public const int MinFileNameLength = 3;

        public const int MaxFileNameLength = 128;

    }

}
