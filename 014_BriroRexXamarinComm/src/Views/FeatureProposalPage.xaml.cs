/*
 * Code-behind for a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeatureProposalPage : ContentPage
    {
        public FeatureProposalPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
