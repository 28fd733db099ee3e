// Stand-in for Xamarin.Forms.PancakeView.PancakeView (Xamarin.Forms.PancakeView package): a card with rounded corners and a border.
namespace Xamarin.Forms.PancakeView
{
    /// <summary>
    /// A content view with rounded corners and a border (nothing is drawn in this stand-in).
    /// </summary>
    public class PancakeView : ContentView
    {
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(PancakeView), default(CornerRadius));

        public static readonly BindableProperty BorderProperty =
            BindableProperty.Create(nameof(Border), typeof(Border), typeof(PancakeView),
                defaultValueCreator: bindable => new Border());

        public CornerRadius CornerRadius
        {
            get => (CornerRadius)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        /// <summary>The border drawn round the view; never null.</summary>
        public Border Border
        {
            get => (Border)GetValue(BorderProperty);
            set => SetValue(BorderProperty, value ?? new Border());
        }
    }
}
