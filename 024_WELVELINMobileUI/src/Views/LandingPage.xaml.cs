/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time.
 */
using FFImageLoading.Forms;
using Newtonsoft.Json;
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LandingPage : ContentPage
    {
        public LandingPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
