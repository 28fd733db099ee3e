/*
 * Code-behind for a Xamarin.Forms flyout page whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMenuPage : FlyoutPage
    {
        public MainMenuPage()
        {
            // Loads the XAML-defined content; named elements are only usable after this call.
            InitializeComponent();
        }
    }
}
