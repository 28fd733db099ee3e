/*
 * Holds a page prefix and an optional numeric page identifier.
 */
namespace BriroRex.Xamarin.Comm.Models {
    public class PushNotificationDetailsMoreInfoModel {
        public string PagePrefix { get; set; }
        public int? PageIdentifier { get; set; }
    }
}
