/*
 * Request for an inbox message confirming a canceled meetup registration; it adds recipient name
 * and meetup title to the fields inherited from AppInboxMessageCreateReq.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Common.Models.AppInboxMessage;

namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageCreateMeetupRegistrationCanceledConfirmationReq : AppInboxMessageCreateReq
    {
        public string RecipientName { get; set; }

        public string MeetupTitle { get; set; }
    }
}
