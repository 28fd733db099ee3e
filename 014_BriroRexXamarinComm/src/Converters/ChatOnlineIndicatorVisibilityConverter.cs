using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// Chat type to visibility of the online dot: only direct chats have one person to be online.
    /// </summary>
    public class ChatOnlineIndicatorVisibilityConverter : OneWayConverter
    {
        protected override object Convert(object value) => value is ChatType.Direct;
    }
}
