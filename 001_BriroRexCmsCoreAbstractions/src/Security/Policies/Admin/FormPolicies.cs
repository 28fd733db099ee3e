/*
 * Policy names for forms; each value joins the action verb to the plural entity name, for example
 * ReadForms for READ and ExportForms for EXPORT.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class FormPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageForms";

        public const string READ = "ReadForms";
        public const string SELECT = "SelectForms";
        public const string CREATE = "CreateForms";
        public const string UPDATE = "UpdateForms";
        public const string DELETE = "DeleteForms";
        public const string EXPORT = "ExportForms";
    }
}
