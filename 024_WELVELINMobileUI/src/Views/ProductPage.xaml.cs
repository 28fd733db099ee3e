/*
 * Content page code-behind; its XAML markup is compiled at build time.
 */
#region 

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#endregion

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductPage : ContentPage
    {
        public ProductPage()
        {
            // Without this, the controls defined in XAML are never created.
            InitializeComponent();
        }
    }
}
