#nullable disable 

using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
    /// <summary>
    /// Represents image policies.
    /// </summary>
    public class ImagePolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// Gets a policy group identifier.
        /// </summary>
        public string Identifier { get { return "ManageImages"; } }

        /// <summary>
        /// Reading policy for images.
        /// </summary>
        [NonAssignablePolicy]
        public const string READ = "ReadImages";

    }
}
