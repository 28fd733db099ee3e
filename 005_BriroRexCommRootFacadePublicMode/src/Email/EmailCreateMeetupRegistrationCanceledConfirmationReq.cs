/*
 * Confirmation email carrying the title of the meetup whose registration was canceled.
 */
using BriroRex.Mailer.Facade.Common.Models.Email;

namespace BriroRex.Comm.Root.Facade.Public.Models.Email
{
    public class EmailCreateMeetupRegistrationCanceledConfirmationReq : EmailCreateReq
    {
        public string MeetupTitle { get; set; }
    }
}
