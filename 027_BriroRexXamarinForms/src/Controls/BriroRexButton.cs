/*
 * Wraps one Xamarin.Forms Button in a ContentView and exposes its text, command, font size,
 * height, background and a font-glyph image as bindable properties. Every property is created
 * through the shared Create helper, whose change callback calls Update. Update copies all of them
 * onto the inner button at once, so a change to any one property refreshes the whole button. Until
 * some property changes, the inner button keeps its own defaults.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// A button with text and a font glyph on the left (Icon) or on the right (RIcon).
    /// </summary>
    public class BriroRexButton : ContentView
    {
        public static readonly BindableProperty TextProperty = Create<string>(nameof(Text));
        public static readonly BindableProperty CommandProperty = Create<ICommand>(nameof(Command));
        public static readonly BindableProperty CommandParameterProperty = Create<object>(nameof(CommandParameter));
        public static readonly BindableProperty IconProperty = Create<string>(nameof(Icon));
        public static readonly BindableProperty RIconProperty = Create<string>(nameof(RIcon));
        public static readonly BindableProperty IconFontFamilyProperty = Create<string>(nameof(IconFontFamily));
        public static readonly BindableProperty IconSizeProperty = Create(nameof(IconSize), 17d);
        public static readonly BindableProperty FontSizeProperty = Create(nameof(FontSize), -1d);
        /// <summary>
        /// AIHeightRequest defaults to -1, the value Xamarin.Forms uses for no requested height.
        /// </summary>
        public static readonly BindableProperty AIHeightRequestProperty = Create(nameof(AIHeightRequest), -1d);
        public static readonly BindableProperty AIBackgroundColorProperty = Create(nameof(AIBackgroundColor), Color.Default);

        private readonly Button _button = new Button();

        public BriroRexButton() => Content = _button;

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        /// <summary>The glyph shown before the text.</summary>
        public string Icon { get => (string)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        /// <summary>The glyph shown after the text.</summary>
        public string RIcon { get => (string)GetValue(RIconProperty); set => SetValue(RIconProperty, value); }
        public string IconFontFamily { get => (string)GetValue(IconFontFamilyProperty); set => SetValue(IconFontFamilyProperty, value); }
        public double IconSize { get => (double)GetValue(IconSizeProperty); set => SetValue(IconSizeProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        /// <summary>The height of the inner button.</summary>
        public double AIHeightRequest { get => (double)GetValue(AIHeightRequestProperty); set => SetValue(AIHeightRequestProperty, value); }
        /// <summary>The background colour of the inner button.</summary>
        public Color AIBackgroundColor { get => (Color)GetValue(AIBackgroundColorProperty); set => SetValue(AIBackgroundColorProperty, value); }

        /// <summary>
        /// Every property of this control is made here, so each one calls Update when it changes.
        /// Leaving out defaultValue gives null for the reference-type properties.
        /// </summary>
        private static BindableProperty Create<T>(string name, T defaultValue = default)
            => BindableProperty.Create(name, typeof(T), typeof(BriroRexButton), defaultValue, propertyChanged: (b, o, n) => ((BriroRexButton)b).Update());

        private void Update()
        {
            _button.Text = Text;
            _button.Command = Command;
            _button.CommandParameter = CommandParameter;
            _button.FontSize = FontSize;
            _button.HeightRequest = AIHeightRequest;
            _button.BackgroundColor = AIBackgroundColor;
            // Icon wins when both are set. With Icon "a" and RIcon "b", only "a" is drawn, on the
            // left. With only RIcon set, it is drawn on the right, because the layout below is
            // chosen by whether Icon is null. When neither is set, the image is removed.
            var glyph = Icon ?? RIcon;
            _button.ImageSource = glyph == null ? null : new FontImageSource { Glyph = glyph, FontFamily = IconFontFamily, Size = IconSize };
            // The 8 is the spacing between the glyph and the text.
            _button.ContentLayout = new Button.ButtonContentLayout(
                Icon == null ? Button.ButtonContentLayout.ImagePosition.Right : Button.ButtonContentLayout.ImagePosition.Left, 8);
        }
    }
}
