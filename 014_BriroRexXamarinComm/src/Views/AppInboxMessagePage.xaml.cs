/*
 * Code-behind for a Xamarin.Forms page whose content is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppInboxMessagePage : ContentPage
    {
        public AppInboxMessagePage()
        {
            // Loads the XAML-declared controls; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
