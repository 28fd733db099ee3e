/*
 * Policy names for individual FAQ entries; compared with the FAQ group set it has create, read,
 * update, delete and export but no select.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class FaqPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageFaqs";

        public const string CREATE = "CreateFaqs";
        public const string READ = "ReadFaqs";
        public const string UPDATE = "UpdateFaqs";
        public const string DELETE = "DeleteFaqs";
        public const string EXPORT = "ExportFaqs";
    }
}
