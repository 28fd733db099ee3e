/*
 * Policy names for Instagram configuration, restricted to read and update in the same way as the
 * CMS configuration group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class InstagramConfigurationPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageInstagramConfigurations";

        public const string READ = "ReadInstagramConfigurations";
        public const string UPDATE = "UpdateInstagramConfigurations";
    }
}
