/*
 * Confirmation email for a created meetup registration. It carries the meetup title and the
 * registration status enum value.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Mailer.Facade.Common.Models.Email;

namespace BriroRex.Comm.Root.Facade.Public.Models.Email
{
    public class EmailCreateMeetupRegistrationCreatedConfirmationReq : EmailCreateReq
    {
        public string MeetupTitle { get; set; }

        public MeetupRegistrationStatus MeetupRegistrationStatus { get; set; }
    }
}
