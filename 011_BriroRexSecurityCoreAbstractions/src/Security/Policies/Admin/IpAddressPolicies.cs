/*
 * IP address policy group with READ and SELECT policy names; Identifier returns ManageIpAddresses
 * on every get.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class IpAddressPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadIpAddresses";
        public const string SELECT = "SelectIpAddresses";
        
        public string Identifier => "ManageIpAddresses";
    }
}
