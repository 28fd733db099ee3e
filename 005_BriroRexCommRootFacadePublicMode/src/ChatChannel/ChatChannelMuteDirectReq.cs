/*
 * Request naming by id the direct channel to mute.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelMuteDirectReq
    {
        public int Id { get; set; }
    }
}
