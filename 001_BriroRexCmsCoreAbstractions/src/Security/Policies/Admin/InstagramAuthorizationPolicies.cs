/*
 * Policy names for Instagram authorizations: read and export plus an AUTHORIZE action that no
 * other group in these files declares.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class InstagramAuthorizationPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageInstagramAuthorizations";

        public const string READ = "ReadInstagramAuthorizations";
        public const string EXPORT = "ExportInstagramAuthorizations";
        public const string AUTHORIZE = "AuthorizeInstagramAuthorizations";
    }
}
