using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls.BorderedControls
{
    /// <summary>
    /// A Picker with a border drawn by a platform renderer.
    /// </summary>
    public class BorderedPicker : Picker
    {
    }
}
