/*
 * Public promotions group; its single PREVIEW constant carries the NonAssignablePolicy attribute
 * and a Public prefix absent from admin promotion names.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Public
{
    public class PromotionPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "Promotions";

        [NonAssignablePolicy]
        public const string PREVIEW = "PublicPreviewPromotions";
    }
}
