using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// Message type to the font size of its content: event messages are smaller.
    /// </summary>
    public class ChatBoxContentFontSizeConverter : OneWayConverter
    {
        protected override object Convert(object value) => value is ChatMessageType.EventMessage ? 12d : 14d;
    }
}
