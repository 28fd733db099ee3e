/*
 * Extends the common push notification create request with the recipient name, the meetup title
 * and the status of the created registration.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Common.Models.PushNotification;

namespace BriroRex.Comm.Root.Facade.Public.Models.PushNotification
{
    public class PushNotificationCreateMeetupRegistrationCreatedConfirmationReq : PushNotificationCreateReq
    {
        public string RecipientName { get; set; }
        public string MeetupTitle { get; set; }
        public MeetupRegistrationStatus MeetupRegistrationStatus { get; set; }
    }
}
