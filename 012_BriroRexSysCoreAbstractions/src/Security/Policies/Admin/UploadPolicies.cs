#nullable disable

using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
    /// <summary>
    /// Represents upload policies.
    /// </summary>
    public class UploadPolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// Gets a policy group identifier.
        /// </summary>
        public string Identifier { get { return "ManageUploads"; } }

        /// <summary>
        /// Creating policy for uploads.
        /// </summary>
        public const string CREATE = "CreateUploads";

        /// <summary>
        /// Reading policy for uploads.
        /// </summary>
        public const string READ = "ReadUploads";

        /// <summary>
        /// Updating policy for uploads.
        /// </summary>
        public const string UPDATE = "UpdateUploads";

        /// <summary>
        /// Deleting policy for uploads.
        /// </summary>
        public const string DELETE = "DeleteUploads";

    }
}
