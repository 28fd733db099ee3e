using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// IsSender to the horizontal placement: the user's own messages sit at the right.
    /// </summary>
    public class ChatBoxHorizontalAlignmentConverter : BooleanConverter<LayoutOptions>
    {
        public ChatBoxHorizontalAlignmentConverter() : base(LayoutOptions.End, LayoutOptions.Start)
        {
        }
    }
}
