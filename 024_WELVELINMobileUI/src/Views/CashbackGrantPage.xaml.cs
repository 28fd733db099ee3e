/*
 * Xamarin.Forms page whose whole layout comes from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CashbackGrantPage : ContentPage
    {
        public CashbackGrantPage()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
