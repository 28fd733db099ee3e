/*
 * Admin policy names for promotions with six actions; a public PromotionPolicies class in another
 * namespace declares only a preview name, with identifier Promotions instead of ManagePromotions.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class PromotionPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManagePromotions";

        public const string CREATE = "CreatePromotions";
        public const string READ = "ReadPromotions";
        public const string UPDATE = "UpdatePromotions";
        public const string DELETE = "DeletePromotions";
        public const string SELECT = "SelectPromotions";
        public const string EXPORT = "ExportPromotions";
    }
}
