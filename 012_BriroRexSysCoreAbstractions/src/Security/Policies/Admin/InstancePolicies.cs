#nullable disable 

using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
    /// <summary>
    /// Represents instance policies.
    /// </summary>
    public class InstancePolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// Gets a policy group identifier.
        /// </summary>
        public string Identifier { get { return "ManageInstances"; } }

        /// <summary>
        /// Selection policy for instances.
        /// </summary>
        public const string SELECT = "SelectInstances";
    }
}
