/*
 * Response holding the number of chat channels with unread messages.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatUnreadChannelsCountRes
    {
        public int UnreadChannelsCount { get; set; }
    }
}
