/*
 * New-user notification email request that does not derive from EmailCreateReq. It holds the
 * recipient locale, name and address, the message text and the newcomer's name. It also holds the
 * sender address and display name, a host id and an optional reference id.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.Email
{
    public class EmailCreateNewUserNotificationReq
    {
        public int? ReferenceId { get; set; }

        public int HostId { get; set; }

        public int RecipientLocaleId { get; set; }

        public string RecipientName { get; set; }

        public string RecipientEmailAddress { get; set; }

        public string NotificationMessage { get; set; }

        public string NewParticipantName { get; set; }

        public string FromAddress { get; set; }

        public string FromDisplayName { get; set; }
    }
}
