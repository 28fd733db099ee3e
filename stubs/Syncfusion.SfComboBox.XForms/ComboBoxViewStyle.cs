// Stand-in for Syncfusion.XForms.ComboBox.ComboBoxViewStyle (Syncfusion SfComboBox package).
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    /// <summary>
    /// How the box of <see cref="SfComboBox"/> looks.
    /// </summary>
    public class ComboBoxViewStyle
    {
        public Color BorderColor { get; set; }
    }
}
