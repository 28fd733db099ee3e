/*
 * Xamarin.Forms page whose content comes entirely from its build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GiftDetailsPage : ContentPage
    {
        public GiftDetailsPage()
        {
            // Creates the XAML-declared controls; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
