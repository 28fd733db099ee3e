/*
 * Carries the Id of the push notification whose details are requested.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.PushNotification
{
    public class PushNotificationGetDetailsReq
    {
        public int Id { get; set; }
    }
}
