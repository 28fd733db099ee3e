/*
 * Xamarin.Forms page whose layout comes entirely from its compiled XAML markup.
 */
using WELVELIN.Mobile.UI.Infrastructure.I18n;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductDetailsPage : ContentPage
    {
        public ProductDetailsPage()
        {
            // Must run before any named XAML element is used.
            InitializeComponent();
        }
    }
}
