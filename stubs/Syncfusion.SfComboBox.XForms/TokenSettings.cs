// Stand-in for Syncfusion.XForms.ComboBox.TokenSettings (Syncfusion SfComboBox package).
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    /// <summary>
    /// How the tokens of the chosen items of <see cref="SfComboBox"/> look; styled through its Style.
    /// </summary>
    public class TokenSettings : VisualElement
    {
    }
}
