/*
 * Policy policy group with one policy name, READ; Identifier returns ManagePolicies.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class PolicyPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadPolicies";
        
        public string Identifier => "ManagePolicies";
    }
}
