using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls.BorderedControls
{
    /// <summary>
    /// An Editor with a border drawn by a platform renderer.
    /// </summary>
    public class BorderedEditor : Editor
    {
    }
}
