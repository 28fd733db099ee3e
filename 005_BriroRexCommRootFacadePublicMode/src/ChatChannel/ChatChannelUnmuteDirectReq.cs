/*
 * Request naming by id the direct channel to unmute.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelUnmuteDirectReq
    {
        public int Id { get; set; }
    }
}
