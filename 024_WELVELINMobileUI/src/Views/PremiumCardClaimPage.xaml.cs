/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [Xamarin.Forms.Xaml.XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PremiumCardClaimPage : Xamarin.Forms.ContentPage
    {
        public PremiumCardClaimPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
