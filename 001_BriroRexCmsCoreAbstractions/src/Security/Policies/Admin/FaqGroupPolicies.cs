/*
 * Policy names for FAQ groups with six actions, including select; each string here ends in
 * FaqGroups, keeping it apart from the FAQ entry group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class FaqGroupPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageFaqGroups";

        public const string CREATE = "CreateFaqGroups";
        public const string READ = "ReadFaqGroups";
        public const string UPDATE = "UpdateFaqGroups";
        public const string DELETE = "DeleteFaqGroups";
        public const string SELECT = "SelectFaqGroups";
        public const string EXPORT = "ExportFaqGroups";
    }
}
