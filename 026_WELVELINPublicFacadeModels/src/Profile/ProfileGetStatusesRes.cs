/*
 * Three status enums for a profile: completion status, membership card status and card usage
 * status.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileGetStatusesRes
    {
        #region Public Properties

        public ProfileCompletionStatus CompletionStatus { get; set; }
        
        public MembershipCardStatus MembershipCardStatus { get; set; }
        
        public MembershipCardUsageStatus UsageStatus { get; set; }
        
        #endregion
    }
}
