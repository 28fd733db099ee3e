/*
 * Policy names for taxonomies covering six actions; the taxonomy value group mirrors this set,
 * differing only in the entity part of each string.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class TaxonomyPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageTaxonomies";

        public const string CREATE = "CreateTaxonomies";
        public const string READ = "ReadTaxonomies";
        public const string UPDATE = "UpdateTaxonomies";
        public const string DELETE = "DeleteTaxonomies";
        public const string SELECT = "SelectTaxonomies";
        public const string EXPORT = "ExportTaxonomies";
    }
}
