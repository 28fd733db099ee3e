/*
 * Defines the profile screen as a Xamarin.Forms page whose layout comes from its compiled XAML.
 */
using WELVELIN.Mobile.Facade;
using WELVELIN.Mobile.UI.Models;
using WELVELIN.Public.Facade.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePage : ContentPage
    {
        public ProfilePage()
        {
            // Builds the XAML-declared controls, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
