using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.CustomControls
{
    /// <summary>
    /// Shows an SVG picture embedded in the app, named by its resource id; drawing it is the
    /// platform's work.
    /// </summary>
    public class SvgImageView : View
    {
        public static readonly BindableProperty ResourceIdProperty =
            BindableProperty.Create(nameof(ResourceId), typeof(string), typeof(SvgImageView));

        public string ResourceId
        {
            get => (string)GetValue(ResourceIdProperty);
            set => SetValue(ResourceIdProperty, value);
        }
    }
}
