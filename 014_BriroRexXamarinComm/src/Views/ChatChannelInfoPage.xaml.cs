/*
 * Code-behind for a page whose XAML markup is compiled at build time and loaded here.
 */
using BriroRex.Xamarin.Comm.Infrastructure.I18n;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChatChannelInfoPage
    {
        public ChatChannelInfoPage()
        {
            // Controls named in the XAML exist only after this call.
            InitializeComponent();
        }
    }
}
