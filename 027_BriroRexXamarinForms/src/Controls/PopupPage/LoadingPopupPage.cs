using BriroRex.Xamarin.Forms.Resources.Shared;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls.PopupPage
{
    /// <summary>
    /// The loading overlay: a running indicator and a text that the "LoaderPopup" message
    /// (MessagingCenter, sender Application, argument the text) replaces while it is shown.
    /// </summary>
    public class LoadingPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>The message that sets the text.</summary>
        public const string LoaderPopupMessage = "LoaderPopup";

        private readonly Label _message = new Label { Text = PopupMessages.Loading, HorizontalTextAlignment = TextAlignment.Center };

        public LoadingPopupPage()
        {
            Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Children = { new ActivityIndicator { IsRunning = true }, _message }
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Subscribe<Application, string>(this, LoaderPopupMessage, (sender, text) => _message.Text = text);
        }

        protected override void OnDisappearing()
        {
            MessagingCenter.Unsubscribe<Application, string>(this, LoaderPopupMessage);
            base.OnDisappearing();
        }
    }
}
