#nullable disable 

using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
    /// <summary>
    /// Represents client application policies.
    /// </summary>
    public class ClientAppPolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// Gets a policy group identifier.
        /// </summary>
        public string Identifier { get { return "ManageClientApps"; } }

        /// <summary>
        /// Reading policy for client applications.
        /// </summary>
        public const string READ = "ReadClientApps";

        /// <summary>
        /// Selection policy for client applications.
        /// </summary>
        public const string SELECT = "SelectClientApps";
    }
}
