/*
 * Xamarin.Forms page whose layout comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BlankLoadingPage : ContentPage
    {
        public BlankLoadingPage()
        {
            // Loads the XAML-declared content; without it the page shows nothing.
            InitializeComponent();
        }
    }
}
