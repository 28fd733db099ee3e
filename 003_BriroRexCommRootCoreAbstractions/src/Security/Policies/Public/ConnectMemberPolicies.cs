/*
 * Defines the public policy group for connect members, which exposes only a register policy name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ConnectMemberPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ConnectMembers"); }
        }

        public const string REGISTER = "PublicRegisterConnectMembers";
    }
}
