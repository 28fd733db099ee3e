/*
 * Policy names for promotion requests: create, read, update, delete and export, with no select
 * constant, unlike the promotion and promotion category groups.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class PromotionRequestPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManagePromotionRequests";

        public const string CREATE = "CreatePromotionRequests";
        public const string READ = "ReadPromotionRequests";
        public const string UPDATE = "UpdatePromotionRequests";
        public const string DELETE = "DeletePromotionRequests";
        public const string EXPORT = "ExportPromotionRequests";
    }
}
