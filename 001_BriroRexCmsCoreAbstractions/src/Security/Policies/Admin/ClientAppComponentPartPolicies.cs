/*
 * Policy group for client app component parts that declares only a select permission besides its
 * identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class ClientAppComponentPartPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageClientAppComponentParts";

        public const string SELECT = "SelectClientAppComponentParts";
    }
}
