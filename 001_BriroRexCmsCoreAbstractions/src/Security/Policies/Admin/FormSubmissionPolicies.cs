/*
 * Policy group for form submissions that declares only a read permission, with no create, update
 * or delete names.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class FormSubmissionPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageFormSubmissions";

        public const string READ = "ReadFormSubmissions";
    }
}
