/*
 * Pairs a taxonomy identifier with the integer value ids chosen for it.
 */
namespace BriroRex.Cms.Facade.Public.Models.Taxonomy
{
    using System.Collections.Generic;

    public class TaxonomyValueItemDto
    {
        public string Identifier { get; set; }

        public IEnumerable<int> Ids { get; set; }
    }
}
