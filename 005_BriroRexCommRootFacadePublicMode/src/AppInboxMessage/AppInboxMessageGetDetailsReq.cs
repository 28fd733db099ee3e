/*
 * Request naming by id the inbox message whose details are wanted.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageGetDetailsReq
    {
        public int Id { get; set; }
    }
}
