/*
 * Prism event that carries a ChatMessageListItemModel payload to its subscribers.
 */
using BriroRex.Xamarin.Comm.Models.Chat;
using Prism.Events;

namespace BriroRex.Xamarin.Comm.Events
{
    public class ScrollToBottomChatEvent : PubSubEvent<ChatMessageListItemModel>
    {
    }
}
