/*
 * Defines the admin policy group for connect configurations, which can be read and updated but not
 * created or deleted.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class ConnectConfigurationPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageConnectConfigurations";

        public const string READ = "ReadConnectConfigurations";

        public const string UPDATE = "UpdateConnectConfigurations";
    }
}
