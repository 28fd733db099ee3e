using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// HasNewMessages to the channel card background: channels with unread messages are highlighted.
    /// </summary>
    public class ChatNewMessageBackgroundConverter : BooleanConverter<Color>
    {
        public ChatNewMessageBackgroundConverter() : base(Color.FromHex("#E3F2FD"), Color.White)
        {
        }
    }
}
