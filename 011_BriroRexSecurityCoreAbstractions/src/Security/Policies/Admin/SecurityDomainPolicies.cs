/*
 * Security domain policy group with READ and SELECT policy names; Identifier returns
 * ManageSecurityDomains on every get.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class SecurityDomainPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadSecurityDomains";
        public const string SELECT = "SelectSecurityDomains";

        public string Identifier => "ManageSecurityDomains";
    }
}
