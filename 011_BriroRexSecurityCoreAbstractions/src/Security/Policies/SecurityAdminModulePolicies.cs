/*
 * Bundles all sixteen admin policy group classes of the security module into one batch under app
 * area Admin and source Security. The setters are private and only the constructor sets them, so
 * the three properties are not reassigned after construction.
 */
using System.Collections.Generic;
using BriroRex.Core.Abstractions.Security;
using BriroRex.Security.Core.Abstractions.Security.Policies.Admin;

namespace BriroRex.Security.Core.Abstractions.Security.Policies
{
    public class SecurityAdminModulePolicies : IPolicyGroupBatch
    {
        public string AppArea { get; private set; }
        
        public string Source { get; private set; }
        
        public IEnumerable<IPolicyGroup> Groups { get; private set; }
        
        public SecurityAdminModulePolicies()
        {
            AppArea = "Admin";
            
            Source = "Security";

            // Only the classes listed here are part of the batch, so a new admin policy group
            // class must be added to this list to be included.
            Groups = new List<IPolicyGroup>()
            {
                new AuditLogPolicies(),
 new ClaimTypePolicies(),
 new ExternalIdentityProviderPolicies(),
 new IdentityPolicies(),
 new OrganizationalUnitPolicies(),
 new IpAddressPolicies(),
 new IpAddressUsageLogPolicies(),
 new PolicyPolicies(),
 new PolicyGroupPolicies(),
 new SecurityDomainPolicies(),
 new SecurityGroupPolicies(),
 new StaffMemberPolicies(),
 new LegalAgreementPolicies(),
 new GeolocationConfigurationPolicies(),
 new GeolocationLogPolicies(),
 new EntityTypePolicies()
            };
        }
    }
}
