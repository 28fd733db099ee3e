// Stand-in for Syncfusion.XForms.Buttons.SfChip (Syncfusion Buttons package): one chip of an SfChipGroup.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    /// <summary>
    /// A chip showing one item of its group; a tap on it stands for a tap on its close button.
    /// </summary>
    public class SfChip : Button
    {
    }
}
