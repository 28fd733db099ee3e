/*
 * Code-behind for a popup page whose layout is declared in build-compiled XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BranchOfficeDetailsPage : PopupPage
    {
        public BranchOfficeDetailsPage()
        {
            // Creates the XAML-declared controls; they are unavailable until this runs.
            InitializeComponent();
        }
    }
}
