/*
 * Xamarin.Forms page whose constructor only loads the layout declared in its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Security.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InternalSignInPage : ContentPage
    {
        public InternalSignInPage()
        {
            InitializeComponent();
        }
    }
}
