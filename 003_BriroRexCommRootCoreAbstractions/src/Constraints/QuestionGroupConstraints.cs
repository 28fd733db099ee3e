/*
 * Sets minimum and maximum lengths of a question group's name.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class QuestionGroupConstraints
    {
        public const int MinNameLength = 2;
        public const int MaxNameLength = 200;
    }
}
