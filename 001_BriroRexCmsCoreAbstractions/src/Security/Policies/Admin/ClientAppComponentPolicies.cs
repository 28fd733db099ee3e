/*
 * Same shape as the component part group: an identifier and a single select policy name for client
 * app components.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class ClientAppComponentPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageClientAppComponents";

        public const string SELECT = "SelectClientAppComponents";
    }
}
