/*
 * Constructs a page whose XAML layout is compiled at build time and loaded when the page is
 * created.
 */
using BriroRex.Xamarin.Comm.Infrastructure.I18n;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeatureProposalDetailsPage : ContentPage
    {
        public FeatureProposalDetailsPage()
        {
            // Builds the controls declared in XAML, so named elements stay null until this call
            // returns.
            InitializeComponent();
        }
    }
}
