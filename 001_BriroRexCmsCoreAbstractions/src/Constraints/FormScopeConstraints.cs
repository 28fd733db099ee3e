/*
 * Form scope identifiers run from 3 to 200 characters.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class FormScopeConstraints
    {
        public const int MinIdentifierLength = 3;
        public const int MaxIdentifierLength = 200;
    }
}
