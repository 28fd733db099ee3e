/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeatureProposalIntroPage : ContentPage
    {
        public FeatureProposalIntroPage()
        {
            // Creates the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
