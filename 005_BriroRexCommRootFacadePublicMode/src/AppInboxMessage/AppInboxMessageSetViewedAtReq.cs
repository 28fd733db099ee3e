/*
 * Request naming by id the inbox message whose viewed time is set.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageSetViewedAtReq
    {
        public int Id { get; set; }
    }
}
