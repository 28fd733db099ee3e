/*
 * Request for a chat message list in a required channel, with optional first-received message and
 * event ids.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatMessage
{
    public class ChatMessageListReq
    {
        [Required]
        public int? ChannelId { get; set; }

        public int? FirstReceivedMessageId { get; set; }

        public int? FirstReceivedEventId { get; set; }
    }
}
