/*
 * Policy names for form selectors with six actions. Because they are const, their values are
 * compiled into any referencing assembly, so changing a string needs those callers rebuilt.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class FormSelectorPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageFormSelectors";

        public const string READ = "ReadFormSelectors";
        public const string SELECT = "SelectFormSelectors";
        public const string CREATE = "CreateFormSelectors";
        public const string UPDATE = "UpdateFormSelectors";
        public const string DELETE = "DeleteFormSelectors";
        public const string EXPORT = "ExportFormSelectors";
    }
}
