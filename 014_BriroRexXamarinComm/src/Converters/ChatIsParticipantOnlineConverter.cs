using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// IsParticipantOnline to the colour of the online dot.
    /// </summary>
    public class ChatIsParticipantOnlineConverter : BooleanConverter<Color>
    {
        public ChatIsParticipantOnlineConverter() : base(Color.LimeGreen, Color.LightGray)
        {
        }
    }
}
