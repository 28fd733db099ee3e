/*
 * Requests taxonomy filter data for a content class, where each named taxonomy lists selected
 * value identifiers. Each result item gives a taxonomy's name, parent, required and multi-select
 * flags and value ids.
 */
namespace BriroRex.Cms.Facade.Public.Models.Taxonomy
{
    using System.Collections.Generic;

    public class TaxonomyGetFilterReq
    {
        public class Taxonomy
        {
            public string Identifier { get; set; }

            public IEnumerable<string> ValueIdentifiers { get; set; }
        }

        public string ContentClass { get; set; }
        public IEnumerable<Taxonomy> Taxonomies { get; set; }
    }

    public class TaxonomyGetFilterResItem
    {
        public string Identifier { get; set; }
        public string Name { get; set; }
        public string Parent { get; set; }
        public bool IsRequired { get; set; }
        public bool IsMulti { get; set; }
        public IEnumerable<int> ValueIds { get; set; }
    }
}
