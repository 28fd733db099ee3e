using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// IsSender to the bubble colour.
    /// </summary>
    public class ChatBoxBackgroundColorConverter : BooleanConverter<Color>
    {
        public ChatBoxBackgroundColorConverter() : base(Color.FromHex("#DCF8C6"), Color.White)
        {
        }
    }
}
