/*
 * Length bounds for documents. Unlike articles, a document identifier may be a single character,
 * and its short description may run to 400 characters.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class DocumentConstraints
    {
        public const int MinIdentifierLength = 1;
        public const int MaxIdentifierLength = 400;
        public const int MinNameLength = 1;
        public const int MaxNameLength = 400;
        public const int MinShortDescriptionLength = 3;
        public const int MaxShortDescriptionLength = 400;
    }
}
