/*
 * Code-behind for a Xamarin.Forms page compiled from its XAML at build time, holding no logic of
 * its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views.CashbackProgram
{
    /// <summary>
    /// CashbackProgramDetailsPage View
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashbackProgramDetailsPage : ContentPage
    {
        public CashbackProgramDetailsPage()
        {
            // Creates the page's elements from the matching XAML markup; skipping it leaves the
            // page empty.
            InitializeComponent();
        }
    }
}
