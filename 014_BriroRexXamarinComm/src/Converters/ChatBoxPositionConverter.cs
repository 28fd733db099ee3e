using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// IsSender to the grid column: the user's own messages go to the right column.
    /// </summary>
    public class ChatBoxPositionConverter : BooleanConverter<int>
    {
        public ChatBoxPositionConverter() : base(1, 0)
        {
        }
    }
}
