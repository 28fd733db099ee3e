using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// An Editor with its validation message below it and, when UseTitle is true, its placeholder
    /// as a title above it.
    /// </summary>
    public class BriroRexEditor : ValidatedInput
    {
        public static readonly BindableProperty EntryBackgroundColorProperty = BindableProperty.Create(nameof(EntryBackgroundColor), typeof(Color), typeof(BriroRexEditor), Color.Default);
        public static readonly BindableProperty UseTitleProperty = BindableProperty.Create(nameof(UseTitle), typeof(bool), typeof(BriroRexEditor), true);

        public BriroRexEditor() : base(new Editor { AutoSize = EditorAutoSizeOption.TextChanges })
        {
            Bind(Input, BackgroundColorProperty, nameof(EntryBackgroundColor));
            var title = new Label();
            Bind(title, Label.TextProperty, nameof(Placeholder));
            Bind(title, IsVisibleProperty, nameof(UseTitle));
            Layout.Children.Insert(0, title);
        }

        public Color EntryBackgroundColor { get => (Color)GetValue(EntryBackgroundColorProperty); set => SetValue(EntryBackgroundColorProperty, value); }
        /// <summary>Shows the placeholder as a title above the editor.</summary>
        public bool UseTitle { get => (bool)GetValue(UseTitleProperty); set => SetValue(UseTitleProperty, value); }
    }
}
