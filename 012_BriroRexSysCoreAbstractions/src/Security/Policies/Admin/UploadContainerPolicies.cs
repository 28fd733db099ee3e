#nullable disable 

using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
    /// <summary>
    /// Represents upload container policies.
    /// </summary>
    public class UploadContainerPolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// Gets a policy group identifier.
        /// </summary>
        public string Identifier { get { return "ManageUploadContainers"; } }

        /// <summary>
        /// Selection policy for upload containers.
        /// </summary>
        [NonAssignablePolicy]
        public const string SELECT = "SelectUploadContainers";

    }
}
