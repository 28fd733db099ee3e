/*
 * Code-behind for a XAML page whose markup is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GamePage
	{
		public GamePage()
		{
			// Builds the controls declared in XAML, which don't exist before this call.
			InitializeComponent();
		}
	}
}
