/*
 * Draws a check box as a transparent Button whose image switches between SelectedImage and
 * UnSelectedImage. A tap flips IsSelected first and then runs the Clicked command, so the command
 * already sees the new state. Every property's change callback calls Update, which picks the image
 * again from the current state.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// A check box drawn with two images; a tap toggles IsSelected.
    /// </summary>
    public class CheckboxControl : ContentView
    {
        /// <summary>
        /// IsSelected binds two-way by default, so a tap writes the new value back to the bound
        /// source property.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = Create(nameof(IsSelected), typeof(bool), false, BindingMode.TwoWay);
        public static readonly BindableProperty SelectedImageProperty = Create(nameof(SelectedImage), typeof(ImageSource));
        public static readonly BindableProperty UnSelectedImageProperty = Create(nameof(UnSelectedImage), typeof(ImageSource));
        public static readonly BindableProperty ClickedProperty = Create(nameof(Clicked), typeof(ICommand));
        public static readonly BindableProperty CommandParameterProperty = Create(nameof(CommandParameter), typeof(object));

        private readonly Button _button = new Button { BackgroundColor = Color.Transparent };

        public CheckboxControl()
        {
            _button.Clicked += (s, e) =>
            {
                // Setting IsSelected fires its change callback, which calls Update and swaps the
                // image before the command runs.
                IsSelected = !IsSelected;
                // The command runs only when one is set and CanExecute returns true; the toggle
                // happens either way.
                if (Clicked?.CanExecute(CommandParameter) == true)
                    Clicked.Execute(CommandParameter);
            };
            Content = _button;
        }

        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
        public ImageSource SelectedImage { get => (ImageSource)GetValue(SelectedImageProperty); set => SetValue(SelectedImageProperty, value); }
        public ImageSource UnSelectedImage { get => (ImageSource)GetValue(UnSelectedImageProperty); set => SetValue(UnSelectedImageProperty, value); }
        /// <summary>Runs with CommandParameter after a tap has toggled IsSelected.</summary>
        public ICommand Clicked { get => (ICommand)GetValue(ClickedProperty); set => SetValue(ClickedProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

        private static BindableProperty Create(string name, System.Type type, object defaultValue = null, BindingMode mode = BindingMode.OneWay)
            => BindableProperty.Create(name, type, typeof(CheckboxControl), defaultValue, mode,
                propertyChanged: (b, o, n) => ((CheckboxControl)b).Update());

        private void Update() => _button.ImageSource = IsSelected ? SelectedImage : UnSelectedImage;
    }
}
