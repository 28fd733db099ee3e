/*
 * Sets minimum and maximum lengths for an app inbox message's title and body.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class AppInboxMessageContentConstraints
    {
        public const int MinTitleLength = 5;
        public const int MaxTitleLength = 128;

        public const int MinBodyLength = 10;
        public const int MaxBodyLength = 2000;
    }
}
