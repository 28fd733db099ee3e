/*
 * Alert email naming the registrant and the meetup whose registration was canceled.
 */
using BriroRex.Mailer.Facade.Common.Models.Email;

namespace BriroRex.Comm.Root.Facade.Public.Models.Email
{
    public class EmailCreateMeetupRegistrationCanceledAlertReq : EmailCreateReq
    {
        public string RegistrantName { get; set; }

        public string MeetupTitle { get; set; }
    }
}
