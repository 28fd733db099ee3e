using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Containers
{
    /// <summary>
    /// Base of the image containers: the ratio of height to width they keep.
    /// </summary>
    public abstract class AspectRatioContainer : ContentView
    {
        public static readonly BindableProperty AspectRatioProperty = BindableProperty.Create(nameof(AspectRatio), typeof(double), typeof(AspectRatioContainer), 1d);

        /// <summary>Height divided by width.</summary>
        public double AspectRatio { get => (double)GetValue(AspectRatioProperty); set => SetValue(AspectRatioProperty, value); }
    }
}
