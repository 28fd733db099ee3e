/*
 * Public articles group with one preview policy name marked NonAssignablePolicy; its identifier
 * Articles differs from the admin ManageArticles.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Public
{
    public class ArticlePolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "Articles";

        [NonAssignablePolicy]
        public const string PREVIEW = "PublicPreviewArticles";
    }
}
