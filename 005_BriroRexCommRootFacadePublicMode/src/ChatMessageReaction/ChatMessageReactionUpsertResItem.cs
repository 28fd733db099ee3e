/*
 * One tally in the reaction response: an emotion and how many reactions carry it.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatMessageReaction
{
    public class ChatMessageReactionUpsertResItem
    {
        public Emotion Emotion { get; set; }

        public int Count { get; set; }
    }
}
