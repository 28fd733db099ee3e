using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// IsSender to the message text colour.
    /// </summary>
    public class ChatBoxTexColorConverter : BooleanConverter<Color>
    {
        public ChatBoxTexColorConverter() : base(Color.FromHex("#1B5E20"), Color.Black)
        {
        }
    }
}
