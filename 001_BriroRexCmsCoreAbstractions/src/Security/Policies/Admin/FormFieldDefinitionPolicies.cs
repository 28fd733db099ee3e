/*
 * Policy names for form field definitions covering read, select, create, update, delete and
 * export, the same six actions as the form and form selector groups.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class FormFieldDefinitionPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageFormFieldDefinitions";

        public const string READ = "ReadFormFieldDefinitions";
        public const string SELECT = "SelectFormFieldDefinitions";
        public const string CREATE = "CreateFormFieldDefinitions";
        public const string UPDATE = "UpdateFormFieldDefinitions";
        public const string DELETE = "DeleteFormFieldDefinitions";
        public const string EXPORT = "ExportFormFieldDefinitions";
    }
}
