using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// SeenByUser to the card background: unread messages are highlighted.
    /// </summary>
    public class PushNotificationsBackgroundColorConverter : BooleanConverter<Color>
    {
        public PushNotificationsBackgroundColorConverter() : base(Color.White, Color.FromHex("#E3F2FD"))
        {
        }
    }
}
