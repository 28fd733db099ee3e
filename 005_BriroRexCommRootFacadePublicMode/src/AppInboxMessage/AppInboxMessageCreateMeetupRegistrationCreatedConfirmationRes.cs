/*
 * Response to the created confirmation request, holding only an integer id.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageCreateMeetupRegistrationCreatedConfirmationRes
    {
        public int Id { get; set; }
    }
}
