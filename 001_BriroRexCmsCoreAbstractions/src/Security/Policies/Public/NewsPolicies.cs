/*
 * Public news group holding only a preview name, marked with NonAssignablePolicy, with identifier
 * News rather than the admin ManageNews.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Public
{
    public class NewsPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "News";

        [NonAssignablePolicy]
        public const string PREVIEW = "PublicPreviewNews";
    }
}
