/*
 * Names the default notification scopes as string constants: newsletter subscribers, system and
 * organization administrators, staff, meetup participants and connect members. The stored values
 * are PascalCase strings, not the uppercase field names.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Comm.Root.Core.Abstractions.Indexes
{
    public class DefaultNotificationScope : INameIndex
    {
        public const string NEWSLETTER_SUBSCRIBERS = "NewsletterSubscribers";
        public const string SYSTEM_ADMINISTRATORS = "SystemAdministrators";
        public const string ORGANIZATION_ADMINISTRATORS = "OrganizationAdministrators";
        public const string STAFF_MEMBERS = "StaffMembers";

        public const string MEETUP_PARTICIPANTS = "MeetupParticipants";

        public const string CONNECT_MEMBERS = "ConnectMembers";
    }
}
