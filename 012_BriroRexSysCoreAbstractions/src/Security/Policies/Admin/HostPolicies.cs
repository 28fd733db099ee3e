#nullable disable

using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
    /// <summary>
    /// Represents host policies.
    /// </summary>
    public class HostPolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// Gets a policy group identifier.
        /// </summary>
        public string Identifier { get { return "ManageHosts"; } }

        /// <summary>
        /// Reading policy for hosts.
        /// </summary>
        public const string READ = "ReadHosts";

        /// <summary>
        /// Updating policy for hosts.
        /// </summary>
        public const string UPDATE = "UpdateHosts";

        /// <summary>
        /// Selection policy for hosts.
        /// </summary>
        public const string SELECT = "SelectHosts";
    }
}
