/*
 * Requests the select options of one taxonomy by identifier, together with a list of parent value
 * ids. Returns a placeholder plus options, each with id, identifier and name.
 */
namespace BriroRex.Cms.Facade.Public.Models.TaxonomyValue
{
    using System.Collections.Generic;

    public class TaxonomyValueGetSelectReq
    {
        public string Identifier { get; set; }

        public IList<int> ParentValueIds { get; set; }
    }

    public class TaxonomyValueGetSelectRes
    {
        public class Option
        {
            public int Id { get; set; }

            public string Identifier { get; set; }

            public string Name { get; set; }
        }

        public string Placeholder { get; set; }

        public IEnumerable<Option> Options { get; set; }
    }
}
