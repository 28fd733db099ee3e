using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// A Label whose Text is HTML; the platform renderer draws it.
    /// </summary>
    public class HtmlLabel : Label
    {
    }
}
