// Stand-in for Android.Widget.TextView (Mono.Android): keeps the text a renderer gives it.
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Java.Lang;

namespace Android.Widget
{
    /// <summary>
    /// Keeps SetText's text as given and ignores the buffer type, which Android converts the text
    /// to.
    /// </summary>
    public class TextView : Android.Views.View
    {
        public TextView(Context context) : base(context) { }

        public enum BufferType
        {
            Normal,
            Spannable,
            Editable
        }

        public ICharSequence TextFormatted { get; set; } = new SpannedString(string.Empty);

        public string Text
        {
            get => TextFormatted.ToString();
            set => TextFormatted = new SpannedString(value);
        }

        public IMovementMethod MovementMethod { get; set; }

        public bool LinksClickable { get; set; } = true;

        public void SetText(ICharSequence text, BufferType type) => TextFormatted = text ?? new SpannedString(string.Empty);
    }
}
