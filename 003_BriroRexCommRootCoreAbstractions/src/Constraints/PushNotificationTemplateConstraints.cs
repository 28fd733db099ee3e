/*
 * Holds the maximum length of a push notification template's type string.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class PushNotificationTemplateConstraints
    {
        public const int MaxTypeLength = 256;
    }
}
