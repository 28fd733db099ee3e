/*
 * Policy names for taxonomy values, the same six actions as taxonomies; each differs from its
 * taxonomy counterpart by the added word Value, e.g. ReadTaxonomyValues versus ReadTaxonomies.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class TaxonomyValuePolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageTaxonomyValues";

        public const string CREATE = "CreateTaxonomyValues";
        public const string READ = "ReadTaxonomyValues";
        public const string UPDATE = "UpdateTaxonomyValues";
        public const string DELETE = "DeleteTaxonomyValues";
        public const string SELECT = "SelectTaxonomyValues";
        public const string EXPORT = "ExportTaxonomyValues";
    }
}
