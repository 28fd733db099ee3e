using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    /// <summary>
    /// Extends the default Xamarin.Forms ContentPage class in the default way.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdateAppPage : ContentPage
    {
        public UpdateAppPage()
        {
            // Loads the XAML layout; the button's UpdateAppCommand binding resolves against the
            // page's BindingContext.
            InitializeComponent();
        }
    }
}
