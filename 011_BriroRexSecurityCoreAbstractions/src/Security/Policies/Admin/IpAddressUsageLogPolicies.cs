/*
 * IP address usage log policy group with one policy name, READ; Identifier returns
 * ManageIpAddressUsageLogs.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class IpAddressUsageLogPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadIpAddressUsageLogs";
        
        public string Identifier => "ManageIpAddressUsageLogs";
    }
}
