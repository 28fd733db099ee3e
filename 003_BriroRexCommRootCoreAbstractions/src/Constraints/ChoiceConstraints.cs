/*
 * Sets the minimum and maximum lengths of a choice's text, 1 to 100.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class ChoiceConstraints
    {
        public const int MinTextLength = 1;
        public const int MaxTextLength = 100;
    }
}
