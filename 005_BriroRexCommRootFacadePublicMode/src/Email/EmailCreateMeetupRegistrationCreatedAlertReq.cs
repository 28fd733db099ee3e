/*
 * Alert email naming the registrant and the meetup of a new registration.
 */
using BriroRex.Mailer.Facade.Common.Models.Email;

namespace BriroRex.Comm.Root.Facade.Public.Models.Email
{
    public class EmailCreateMeetupRegistrationCreatedAlertReq : EmailCreateReq
    {
        public string RegistrantName { get; set; }

        public string MeetupTitle { get; set; }
    }
}
