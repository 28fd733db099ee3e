/*
 * Geolocation configuration policy group with read and update policy names; Identifier returns
 * ManageGeolocationConfigurations, whose 31 characters are under the limit of 128.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class GeolocationConfigurationPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadGeolocationConfigurations";
        public const string UPDATE = "UpdateGeolocationConfigurations";
        
        public string Identifier => "ManageGeolocationConfigurations";
    }
}
