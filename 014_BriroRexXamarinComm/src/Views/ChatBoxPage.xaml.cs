/*
 * Subscribes at construction to a Prism event that scrolls the chat message list to a given item,
 * clears list selection on tap, and hands the hardware back button to the view model's go-back
 * command.
 */
using System;
using BriroRex.Xamarin.Comm.Events;
using BriroRex.Xamarin.Comm.Models.Chat;
using BriroRex.Xamarin.Comm.ViewModels;
using Prism.Events;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChatBoxPage : ContentPage
    {
        public ChatBoxPage(IEventAggregator eventAggregator)
        {
            InitializeComponent();

            eventAggregator.GetEvent<ScrollToBottomChatEvent>().Subscribe(ScrollToBottom);
        }

        void ScrollToBottom(ChatMessageListItemModel item)
        {
            // The event may be published off the UI thread, and ScrollTo touches the list view, so
            // it is marshalled to the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagesListView.ScrollTo(item, ScrollToPosition.End, true);
            });
        }

        private void MessageTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item == null)
                return;

            // don't do anything if the user selects an item
            ((ListView)sender).SelectedItem = null;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, even when GoBackCommand is null;
            // without this view model, false keeps the default back behaviour.
            if (BindingContext is ChatBoxPageViewModel vm)
            {
                vm.GoBackCommand?.Execute();
                return true;
            }
            return false;
        }
    }
}
