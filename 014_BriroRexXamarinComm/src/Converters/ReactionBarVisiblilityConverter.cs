using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// Message type to visibility of the sender line and reactions: shown for participant messages,
    /// hidden for event messages.
    /// </summary>
    public class ReactionBarVisiblilityConverter : OneWayConverter
    {
        protected override object Convert(object value) => value is ChatMessageType.ParticipantMessage;
    }
}
