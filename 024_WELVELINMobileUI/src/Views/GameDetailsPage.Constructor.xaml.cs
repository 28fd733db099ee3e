/*
 * Creates the game details page from its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GameDetailsPage : ContentPage
    {
        public GameDetailsPage()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
