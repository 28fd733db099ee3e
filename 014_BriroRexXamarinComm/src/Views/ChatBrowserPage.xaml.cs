namespace BriroRex.Xamarin.Comm.Views {
	using ViewModels;
	using global::Xamarin.Forms.Xaml;


	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChatBrowserPage : global::Xamarin.Forms.ContentPage {

		public ChatBrowserPage ( ) {
			// Builds the layout from the markup; named elements are unset before this.
			InitializeComponent ( );
		}
	}
}
