/*
 * Xamarin.Forms page with no logic of its own; its layout comes from XAML markup.
 */
using WELVELIN.Mobile.UI.Infrastructure.I18n;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views.CashbackBalance
{
    public partial class CashbackBalanceListPage : ContentPage
    {
        public CashbackBalanceListPage()
        {
            // Builds the XAML layout; controls named in the XAML are null until this runs.
            InitializeComponent();
        }
    }
}
