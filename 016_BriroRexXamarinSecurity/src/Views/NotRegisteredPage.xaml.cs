/*
 * Code-behind for a XAML view that is compiled at build time; its constructor only loads that
 * markup.
 */
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Security.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotRegisteredPage
    {
        public NotRegisteredPage()
        {
            // Builds the controls from the XAML, so named elements are usable only after this
            // call.
            InitializeComponent();
        }
    }
}
