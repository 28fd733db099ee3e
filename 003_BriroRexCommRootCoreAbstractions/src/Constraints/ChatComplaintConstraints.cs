/*
 * Holds the maximum length of a chat complaint's explanation text.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class ChatComplaintConstraints
    {
        public const int MaxExplanationLength = 1000;
    }
}
