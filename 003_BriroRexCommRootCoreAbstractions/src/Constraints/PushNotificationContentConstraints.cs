/*
 * Sets minimum and maximum lengths for a push notification's title and body, with the same values
 * as app inbox message content.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class PushNotificationContentConstraints
    {
        public const int MinTitleLength = 5;
        public const int MaxTitleLength = 128;

        public const int MinBodyLength = 10;
        public const int MaxBodyLength = 2000;
    }
}
