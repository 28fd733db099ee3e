/*
 * Extends the common push notification create request with the recipient name and meetup title for
 * a cancellation confirmation.
 */
using BriroRex.Comm.Root.Facade.Common.Models.PushNotification;

namespace BriroRex.Comm.Root.Facade.Public.Models.PushNotification
{
    public class PushNotificationCreateMeetupRegistrationCanceledConfirmationReq : PushNotificationCreateReq
    {
        public string RecipientName { get; set; }
        public string MeetupTitle { get; set; }
    }
}
