/*
 * Loyalty email template types, registered to the Loyalty group through EmailTemplatesIndex. The
 * birthday notices and the cashback expiration notice are in area Maintainer.
 * ProfileCreatedNotice, which is absent from the inbox, push and SMS loyalty types, is in area
 * Admin.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Resources;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    [EmailTemplatesIndex(AppEmailTemplateGroups.Loyalty)]
    public class LoyaltyEmailTemplateType : INameIndex
    {
        [EmailTemplateArea("Maintainer")]
        public const string BirthdayFemaleNotice = "BirthdayFemaleNotice";

        [EmailTemplateArea("Maintainer")]
        public const string BirthdayMaleNotice = "BirthdayMaleNotice";

        [EmailTemplateArea("Maintainer")]
        public const string TransferredCashbackExpirationNotice = "TransferredCashbackExpirationNotice";

        [EmailTemplateArea("Admin")]
        public const string ProfileCreatedNotice = "ProfileCreatedNotice";
    }
}
