/*
 * Taxonomy name and placeholder each run from 2 to 200 characters, while the identifier needs at
 * least 4.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class TaxonomyConstraints
    {
        public const int MinNameLength = 2;
        public const int MaxNameLength = 200;
        public const int MinPlaceholderLength = 2;
        public const int MaxPlaceholderLength = 200;
        public const int MinIdentifierLength = 4;
        public const int MaxIdentifierLength = 200;
    }
}
