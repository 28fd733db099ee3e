/*
 * Response holding the unread inbox message count as an integer.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageGetUnreadCountRes
    {
        public int Count { get; set; }
    }
}
