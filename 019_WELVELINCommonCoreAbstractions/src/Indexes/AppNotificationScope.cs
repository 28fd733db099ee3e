/*
 * Notification audience scopes exposed as an INameIndex: all members, members with transferred
 * cashback, members with an incomplete survey, and offline members.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppNotificationScope : INameIndex
    {
        public const string ALL_MEMBERS = "AllMembers";
        public const string MEMBERS_WITH_TRANSFERRED_CASHBACK = "MembersWithTransferredCashback";
        public const string MEMBERS_WITH_INCOMPLETE_SURVEY = "MembersWithIncompleteSurvey";
        public const string OFFLINE_MEMBERS = "OfflineMembers";
    }
}
