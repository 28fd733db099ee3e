/*
 * Code-behind for a popup page whose constructor only loads the content declared in its XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BranchOfficePopupPage : PopupPage
    {
        public BranchOfficePopupPage()
        {
            // Builds the XAML-declared controls; without this call the popup shows nothing.
            InitializeComponent();
        }
    }
}
