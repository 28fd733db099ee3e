/*
 * Request to set a reaction on a chat message; the message id and the Emotion enum are both
 * nullable, so Required rejects absent values.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatMessageReaction
{
    public class ChatMessageReactionUpsertReq
    {
        [Required]
        public int? ChatMessageId { get; set; }

        [Required]
        public Emotion? Emotion { get; set; }
    }
}
