/*
 * Admin policy names for articles: a group identifier plus one string for each of six actions,
 * from create through export.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class ArticlePolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// Instance property, unlike the static constants, so it is read from an object such as the
        /// ones the admin batch constructs.
        /// </summary>
        public string Identifier => "ManageArticles";

        public const string CREATE = "CreateArticles";
        public const string READ = "ReadArticles";
        public const string UPDATE = "UpdateArticles";
        public const string DELETE = "DeleteArticles";
        public const string SELECT = "SelectArticles";
        public const string EXPORT = "ExportArticles";
    }
}
