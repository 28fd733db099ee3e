using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// A ViewCell meant to show no selection highlight (drawn so by a platform renderer).
    /// </summary>
    public class NonSelectableViewCell : ViewCell
    {
    }
}
