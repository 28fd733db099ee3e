/*
 * Form identifiers run from 3 to 50 characters, and the success redirect URL is capped at 200.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class FormConstraints
    {
        public const int MinIdentifierLength = 3;
        public const int MaxIdentifierLength = 50;

        public const int MaxSuccessRedirectUrlLength = 200;
    }
}
