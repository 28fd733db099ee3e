namespace BriroRex.Xamarin.Comm.Views {
	using ViewModels;
	using global::Xamarin.Forms.Xaml;


	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChatBrowserPage : global::Xamarin.Forms.ContentPage {

		public ChatBrowserPage ( ) {
			// Builds the layout from the markup; named elements are unset before this.
			InitializeComponent ( );
		}

		/// <summary>
		/// The channel card of the list; its bindings look up resources and the page's name scope
		/// on this page.
		/// </summary>
		private object LoadChannelTemplate ( ) {
			return new ChatRoomCellTemplate { parentValues = new object[] { this } }.LoadDataTemplate ( );
		}

		private object LoadTagResultTemplate ( ) {
			return CreateResultTagTemplate ( ).CreateContent ( );
		}

		private sealed partial class ChatRoomCellTemplate {
			internal object[] parentValues;
		}
	}
}
