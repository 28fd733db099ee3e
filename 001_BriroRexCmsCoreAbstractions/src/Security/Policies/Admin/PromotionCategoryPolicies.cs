/*
 * Policy names for promotion categories across six actions. Strings join the verb to the plural
 * entity, e.g. SelectPromotionCategories, and the identifier prefixes that plural with Manage.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class PromotionCategoryPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManagePromotionCategories";

        public const string CREATE = "CreatePromotionCategories";
        public const string READ = "ReadPromotionCategories";
        public const string UPDATE = "UpdatePromotionCategories";
        public const string DELETE = "DeletePromotionCategories";
        public const string SELECT = "SelectPromotionCategories";
        public const string EXPORT = "ExportPromotionCategories";
    }
}
