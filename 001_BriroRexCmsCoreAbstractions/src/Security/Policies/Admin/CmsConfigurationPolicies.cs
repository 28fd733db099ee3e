/*
 * Policy names for CMS configuration; only read and update are declared, so no create, delete or
 * export names exist for it.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class CmsConfigurationPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageCmsConfigurations";

        public const string READ = "ReadCmsConfigurations";
        public const string UPDATE = "UpdateCmsConfigurations";
    }
}
