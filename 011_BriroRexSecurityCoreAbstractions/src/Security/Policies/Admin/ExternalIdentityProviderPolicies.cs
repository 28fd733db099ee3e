/*
 * External identity provider policy group with read and update policy names; Identifier returns
 * ManageExternalIdentityProviders, whose 31 characters fit within the identifier limit of 128.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class ExternalIdentityProviderPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadExternalIdentityProviders";
        public const string UPDATE = "UpdateExternalIdentityProviders";
        
        public string Identifier => "ManageExternalIdentityProviders";
    }
}
