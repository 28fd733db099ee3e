/*
 * Loyalty push notification template types exposed as an INameIndex, with the same four names and
 * values as LoyaltyAppInboxMessageTemplateType. GameParticipationAddedNotice has no loyalty email
 * counterpart.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Resources;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class LoyaltyPushNotificationTemplateType : INameIndex
    {
        public const string BirthdayFemaleNotice = "BirthdayFemaleNotice";
        public const string BirthdayMaleNotice = "BirthdayMaleNotice";
        public const string GameParticipationAddedNotice = "GameParticipationAddedNotice";
        public const string TransferredCashbackExpirationNotice = "TransferredCashbackExpirationNotice";
    }
}
