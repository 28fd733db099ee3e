/*
 * Loyalty in-app inbox template types exposed as an INameIndex: birthday notices split by gender,
 * game participation added, and transferred cashback expiration.
 * LoyaltyPushNotificationTemplateType has the same four names.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Resources;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class LoyaltyAppInboxMessageTemplateType : INameIndex
    {
        public const string BirthdayFemaleNotice = "BirthdayFemaleNotice";
        public const string BirthdayMaleNotice = "BirthdayMaleNotice";
        public const string GameParticipationAddedNotice = "GameParticipationAddedNotice";
        public const string TransferredCashbackExpirationNotice = "TransferredCashbackExpirationNotice";
    }
}
