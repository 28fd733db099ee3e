using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// IsParticipant to the channel name's font: bold for channels the user is in.
    /// </summary>
    public class ChatIsUserParticipantFontStyle : BooleanConverter<FontAttributes>
    {
        public ChatIsUserParticipantFontStyle() : base(FontAttributes.Bold, FontAttributes.None)
        {
        }
    }
}
