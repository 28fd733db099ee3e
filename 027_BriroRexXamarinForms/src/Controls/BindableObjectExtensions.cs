using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// Binds the inner views of a control to the control's own properties.
    /// </summary>
    internal static class BindableObjectExtensions
    {
        /// <summary>Binds <paramref name="property"/> of the target to the property <paramref name="path"/> of <paramref name="source"/>.</summary>
        public static void BindTo(this BindableObject target, BindableProperty property, BindableObject source, string path,
            BindingMode mode = BindingMode.OneWay, IValueConverter converter = null)
            => target.SetBinding(property, new Binding(path, mode, converter, source: source));
    }
}
