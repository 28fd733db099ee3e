/*
 * A taxonomy value's text runs from 2 to 200 characters, and its identifier from 4 to 200,
 * matching TaxonomyConstraints.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class TaxonomyValueConstraints
    {
        public const int MinValueLength = 2;
        public const int MaxValueLength = 200;
        public const int MinIdentifierLength = 4;
        public const int MaxIdentifierLength = 200;
    }
}
