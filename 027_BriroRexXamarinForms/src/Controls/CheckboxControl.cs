using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// A check box drawn with two images; a tap toggles IsSelected.
    /// </summary>
    public class CheckboxControl : ContentView
    {
        public static readonly BindableProperty IsSelectedProperty = Create(nameof(IsSelected), typeof(bool), false, BindingMode.TwoWay);
        public static readonly BindableProperty SelectedImageProperty = Create(nameof(SelectedImage), typeof(ImageSource));
        public static readonly BindableProperty UnSelectedImageProperty = Create(nameof(UnSelectedImage), typeof(ImageSource));

        private readonly Button _button = new Button { BackgroundColor = Color.Transparent };

        public CheckboxControl()
        {
            _button.Clicked += (s, e) => IsSelected = !IsSelected;
            Content = _button;
        }

        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
        public ImageSource SelectedImage { get => (ImageSource)GetValue(SelectedImageProperty); set => SetValue(SelectedImageProperty, value); }
        public ImageSource UnSelectedImage { get => (ImageSource)GetValue(UnSelectedImageProperty); set => SetValue(UnSelectedImageProperty, value); }

        private static BindableProperty Create(string name, System.Type type, object defaultValue = null, BindingMode mode = BindingMode.OneWay)
            => BindableProperty.Create(name, type, typeof(CheckboxControl), defaultValue, mode,
                propertyChanged: (b, o, n) => ((CheckboxControl)b).Update());

        private void Update() => _button.ImageSource = IsSelected ? SelectedImage : UnSelectedImage;
    }
}
