/*
 * Request for newer chat messages in a required channel, with optional last-read and last-received
 * message and event ids.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatMessage
{
    public class ChatNewMessageListReq
    {
        [Required]
        public int? ChannelId { get; set; }

        public int? LastReadMessageId { get; set; }

        public int? LastReceivedMessageId { get; set; }

        public int? LastReceivedEventId { get; set; }
    }
}
