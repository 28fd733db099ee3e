/*
 * Response to the canceled confirmation request, returning only an integer id.
 */
using System.Runtime.ConstrainedExecution;

namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageCreateMeetupRegistrationCanceledConfirmationRes
    {
        public int Id { get; set; }
    }
}
