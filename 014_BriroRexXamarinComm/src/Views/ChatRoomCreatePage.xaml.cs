/*
 * Code-behind for a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChatRoomCreatePage : ContentPage
    {
        public ChatRoomCreatePage()
        {
            // Builds the controls declared in XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
