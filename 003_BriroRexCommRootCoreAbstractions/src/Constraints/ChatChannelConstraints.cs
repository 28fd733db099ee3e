/*
 * Length limits for chat channels: one cap for search terms, and a minimum and a maximum each for
 * identifier, name and description.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class ChatChannelConstraints
    {
        public const int MaxSearchTermLength = 50;

        public const int MinIdentifierLength = 2;
        public const int MaxIdentifierLength = 50;

        public const int MinNameLength = 2;
        public const int MaxNameLength = 100;

        public const int MinDescriptionLength = 10;
        public const int MaxDescriptionLength = 2000;
    }
}
