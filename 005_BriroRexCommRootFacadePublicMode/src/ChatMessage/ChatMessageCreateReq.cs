/*
 * Request body for posting a chat message. Content is required and capped at 512 characters.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatMessage
{
    public class ChatMessageCreateReq
    {
        [Required]
        [MaxLength(512)]
        public string Content { get; set; }

        /// <summary>
        /// ChannelId is nullable so that Required can reject a missing channel instead of accepting
        /// a default 0.
        /// </summary>
        [Required]
        public int? ChannelId { get; set; }
    }
}
