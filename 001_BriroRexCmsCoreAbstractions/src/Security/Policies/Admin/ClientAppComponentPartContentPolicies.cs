/*
 * Policy names for client app component part contents, limited to reading and updating; no create,
 * delete, select or export constants are declared.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class ClientAppComponentPartContentPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageClientAppComponentPartContents";

        public const string READ = "ReadClientAppComponentPartContents";
        public const string UPDATE = "UpdateClientAppComponentPartContents";
    }
}
