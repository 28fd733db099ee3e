/*
 * Defines a Xamarin.Forms content page whose visual content comes from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Cms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SurveyDetailsPage : ContentPage
    {
        public SurveyDetailsPage ()
        {
            // Builds the XAML-declared controls; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
