/*
 * Returns the number of unread push notifications as Count.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.PushNotification
{
    public class PushNotificationGetUnreadCountRes
    {
        public int Count { get; set; }

    }
}
