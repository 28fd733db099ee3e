/*
 * Builds a horizontal row of two labels, the glyph first and then the message, inside a
 * StackLayout. The constructor links each label's text and style, and the row's style, to this
 * control's bindable properties through BindTo, with this control as the source. After
 * construction, setting Icon, Text or one of the styles reaches the inner views through those
 * links alone. None of the properties has a default value or a change callback, and the class
 * keeps no reference to the inner views.
 */
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// An info card: a glyph and a message in a row (ContainerStyle styles the StackLayout,
    /// IconStyle and LabelStyle the two labels).
    /// </summary>
    public class InfoMessageControl : ContentView
    {
        public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(string), typeof(InfoMessageControl));
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(InfoMessageControl));
        public static readonly BindableProperty ContainerStyleProperty = BindableProperty.Create(nameof(ContainerStyle), typeof(Style), typeof(InfoMessageControl));
        public static readonly BindableProperty LabelStyleProperty = BindableProperty.Create(nameof(LabelStyle), typeof(Style), typeof(InfoMessageControl));
        public static readonly BindableProperty IconStyleProperty = BindableProperty.Create(nameof(IconStyle), typeof(Style), typeof(InfoMessageControl));

        public InfoMessageControl()
        {
            var icon = new Label();
            var text = new Label();
            // The icon is added before the text, so the glyph sits to the left of the message.
            var container = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { icon, text } };
            icon.BindTo(Label.TextProperty, this, nameof(Icon));
            icon.BindTo(StyleProperty, this, nameof(IconStyle));
            text.BindTo(Label.TextProperty, this, nameof(Text));
            text.BindTo(StyleProperty, this, nameof(LabelStyle));
            container.BindTo(StyleProperty, this, nameof(ContainerStyle));
            // Content is assigned after all the bindings are in place.
            Content = container;
        }

        public string Icon { get => (string)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Style ContainerStyle { get => (Style)GetValue(ContainerStyleProperty); set => SetValue(ContainerStyleProperty, value); }
        public Style LabelStyle { get => (Style)GetValue(LabelStyleProperty); set => SetValue(LabelStyleProperty, value); }
        public Style IconStyle { get => (Style)GetValue(IconStyleProperty); set => SetValue(IconStyleProperty, value); }
    }
}
