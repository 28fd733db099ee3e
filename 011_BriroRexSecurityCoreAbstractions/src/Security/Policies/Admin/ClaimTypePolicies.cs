/*
 * Claim type policy group holding read and select policy names; Identifier returns
 * ManageClaimTypes, and SecurityAdminModulePolicies lists this group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class ClaimTypePolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadClaimTypes";
        public const string SELECT = "SelectClaimTypes";
        
        public string Identifier => "ManageClaimTypes";
    }
}
