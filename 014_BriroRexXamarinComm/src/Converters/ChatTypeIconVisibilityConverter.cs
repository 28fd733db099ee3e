using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// Chat type to visibility of the room icon: shown for rooms.
    /// </summary>
    public class ChatTypeIconVisibilityConverter : OneWayConverter
    {
        protected override object Convert(object value) => value is ChatType.Room;
    }
}
