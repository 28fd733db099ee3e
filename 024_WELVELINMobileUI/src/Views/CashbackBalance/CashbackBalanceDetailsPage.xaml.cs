/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time; it adds no behavior
 * beyond loading that layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views.CashbackBalance
{
    /// <summary>
    /// CashbackBalanceDetailsPage View
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashbackBalanceDetailsPage : ContentPage
    {
        public CashbackBalanceDetailsPage()
        {
            // Builds the controls declared in the paired XAML; without this call the page has no
            // content.
            InitializeComponent();
        }
    }
}
