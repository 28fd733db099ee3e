/*
 * Code-behind for a Xamarin.Forms page whose content is declared in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GameDetailsPage : ContentPage
    {
        public GameDetailsPage()
        {
            // Builds the XAML-declared elements; named controls exist only after this call.
            InitializeComponent();
        }
    }
}
