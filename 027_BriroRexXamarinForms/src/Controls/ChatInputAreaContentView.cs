using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// The area holding the chat input; a platform renderer may move it above the keyboard.
    /// </summary>
    public class ChatInputAreaContentView : ContentView
    {
    }
}
