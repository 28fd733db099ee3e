/*
 * Request for an inbox message confirming a created meetup registration; beyond the inherited
 * AppInboxMessageCreateReq fields, it carries recipient name, meetup title and the
 * MeetupRegistrationStatus enum value.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Common.Models.AppInboxMessage;

namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageCreateMeetupRegistrationCreatedConfirmationReq : AppInboxMessageCreateReq
    {
        public string RecipientName { get; set; }

        public string MeetupTitle { get; set; }

        public MeetupRegistrationStatus MeetupRegistrationStatus { get; set; }
    }
}
