// Stand-in for Xamarin.Forms.PancakeView.Border (Xamarin.Forms.PancakeView package): the border of a PancakeView.
namespace Xamarin.Forms.PancakeView
{
    /// <summary>
    /// The border of a <see cref="PancakeView"/>.
    /// </summary>
    public class Border : BindableObject
    {
        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(Border), Color.Default);

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }
    }
}
