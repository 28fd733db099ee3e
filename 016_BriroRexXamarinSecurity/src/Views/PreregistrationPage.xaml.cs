/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Security.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreregistrationPage : ContentPage
    {
        public PreregistrationPage()
        {
            // Builds the controls declared in XAML; they are null until this runs.
            InitializeComponent();
        }
    }
}
