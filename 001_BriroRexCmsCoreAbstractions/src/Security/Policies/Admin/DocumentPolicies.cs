/*
 * Policy names for documents covering create, read, update, delete and export; unlike the article
 * group it declares no select constant.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class DocumentPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageDocuments";

        public const string CREATE = "CreateDocuments";
        public const string READ = "ReadDocuments";
        public const string UPDATE = "UpdateDocuments";
        public const string DELETE = "DeleteDocuments";
        public const string EXPORT = "ExportDocuments";
    }
}
