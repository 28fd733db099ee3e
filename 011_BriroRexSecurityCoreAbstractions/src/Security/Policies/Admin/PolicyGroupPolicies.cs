/*
 * Policy group policy group with SELECT and READ policy names; Identifier returns
 * ManagePolicyGroups on every get.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class PolicyGroupPolicies : INameIndex, IPolicyGroup
    {
        public const string SELECT = "SelectPolicyGroups";
        public const string READ = "ReadPolicyGroups";
        
        public string Identifier => "ManagePolicyGroups";
    }
}
