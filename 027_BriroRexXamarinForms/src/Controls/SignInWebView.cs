using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// The WebView that shows the external sign-in pages.
    /// </summary>
    public class SignInWebView : WebView
    {
    }
}
