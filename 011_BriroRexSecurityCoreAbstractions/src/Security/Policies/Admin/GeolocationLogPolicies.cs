/*
 * Geolocation log policy group with READ and EXPORT policy names; Identifier returns
 * ManageGeolocationLogs as the group name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class GeolocationLogPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadGeolocationLogs";
        public const string EXPORT = "ExportGeolocationLogs";
        
        public string Identifier => "ManageGeolocationLogs";
    }
}
