using BriroRex.Xamarin.Forms.Converters;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// Base of the text inputs: the input (Entry or Editor, styled by EntryStyle) with its text and
    /// placeholder, and a validation label shown while ValidationMessageText has text.
    /// </summary>
    public abstract class ValidatedInput : ContentView
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(ValidatedInput), null, BindingMode.TwoWay);
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(ValidatedInput));
        public static readonly BindableProperty EntryStyleProperty = BindableProperty.Create(nameof(EntryStyle), typeof(Style), typeof(ValidatedInput));
        public static readonly BindableProperty ValidationMessageTextProperty = BindableProperty.Create(nameof(ValidationMessageText), typeof(string), typeof(ValidatedInput));
        public static readonly BindableProperty ValidationMessageStyleProperty = BindableProperty.Create(nameof(ValidationMessageStyle), typeof(Style), typeof(ValidatedInput));

        protected ValidatedInput(InputView input)
        {
            Input = input;
            Bind(input, InputView.TextProperty, nameof(Text), BindingMode.TwoWay);
            Bind(input, input is Entry ? Entry.PlaceholderProperty : Editor.PlaceholderProperty, nameof(Placeholder));
            Bind(input, StyleProperty, nameof(EntryStyle));
            var validation = new Label();
            Bind(validation, Label.TextProperty, nameof(ValidationMessageText));
            Bind(validation, StyleProperty, nameof(ValidationMessageStyle));
            validation.BindTo(IsVisibleProperty, this, nameof(ValidationMessageText), converter: new EmptyValueVisibilityConverter());
            Layout = new StackLayout { Spacing = 0, Children = { input, validation } };
            Content = Layout;
        }

        /// <summary>The Entry or Editor.</summary>
        protected InputView Input { get; }

        /// <summary>The layout holding the input and the validation label.</summary>
        protected StackLayout Layout { get; }

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public string Placeholder { get => (string)GetValue(PlaceholderProperty); set => SetValue(PlaceholderProperty, value); }
        /// <summary>The style of the input.</summary>
        public Style EntryStyle { get => (Style)GetValue(EntryStyleProperty); set => SetValue(EntryStyleProperty, value); }
        public string ValidationMessageText { get => (string)GetValue(ValidationMessageTextProperty); set => SetValue(ValidationMessageTextProperty, value); }
        public Style ValidationMessageStyle { get => (Style)GetValue(ValidationMessageStyleProperty); set => SetValue(ValidationMessageStyleProperty, value); }

        /// <summary>Binds a property of an inner view to a property of this control.</summary>
        protected void Bind(BindableObject target, BindableProperty property, string path, BindingMode mode = BindingMode.OneWay)
            => target.BindTo(property, this, path, mode);
    }
}
