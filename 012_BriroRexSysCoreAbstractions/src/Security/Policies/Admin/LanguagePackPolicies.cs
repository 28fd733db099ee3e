#nullable disable

using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
    /// <summary>
    /// Represents language pack policies.
    /// </summary>
    public class LanguagePackPolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// Gets a policy group identifier.
        /// </summary>
        public string Identifier { get { return "ManageLanguagePacks"; } }

        /// <summary>
        /// Creating policy for language packs.
        /// </summary>
        public const string CREATE = "CreateLanguagePacks";

        /// <summary>
        /// Reading policy for language packs.
        /// </summary>
        public const string READ = "ReadLanguagePacks";

        /// <summary>
        /// Updating policy for language packs.
        /// </summary>
        public const string UPDATE = "UpdateLanguagePacks";

        /// <summary>
        /// Deleting policy for language packs.
        /// </summary>
        public const string DELETE = "DeleteLanguagePacks";

    }
}
