using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// IsSender to the bubble margin: the wide side is away from the sender's edge.
    /// </summary>
    public class ChatBoxMarginConverter : BooleanConverter<Thickness>
    {
        public ChatBoxMarginConverter() : base(new Thickness(48, 4, 8, 4), new Thickness(8, 4, 48, 4))
        {
        }
    }
}
