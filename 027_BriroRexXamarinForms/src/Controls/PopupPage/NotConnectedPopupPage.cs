using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ViewModels;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls.PopupPage
{
    /// <summary>
    /// Tells the user that there is no internet connection; its button closes it
    /// (<see cref="NotConnectedPopupPageViewModel.CloseCommand"/>).
    /// </summary>
    public class NotConnectedPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public NotConnectedPopupPage()
        {
            var close = new Button { Text = Buttons.Ok };
            close.SetBinding(Button.CommandProperty, nameof(NotConnectedPopupPageViewModel.CloseCommand));
            Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Children = { new Label { Text = InfoUserMessagesResource.NoInternetConnection, HorizontalTextAlignment = TextAlignment.Center }, close }
            };
        }
    }
}
