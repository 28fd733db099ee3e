/*
 * Code-behind for a Xamarin.Forms content page whose layout is defined in XAML compiled at build
 * time; it adds no logic beyond loading that markup.
 */
using BriroRex.Comm.Root.Facade.Public.Models.ClassContentModels;
using BriroRex.Xamarin.Comm.Services.BusinessServices;
using BriroRex.Xamarin.Comm.Services.CommonServices;
using BriroRex.Xamarin.Comm.ViewModels;
using Prism.Navigation;
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeatureProposalPersonalPage : ContentPage
    {
        public FeatureProposalPersonalPage()
        {
            // Builds the page's controls from the XAML, so named elements stay unset until this
            // runs.
            InitializeComponent();
        }
    }
}
