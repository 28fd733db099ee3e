using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// IsSender to the text alignment: the user's own messages align right.
    /// </summary>
    public class ChatBoxTextAlignmentConverter : BooleanConverter<TextAlignment>
    {
        public ChatBoxTextAlignmentConverter() : base(TextAlignment.End, TextAlignment.Start)
        {
        }
    }
}
