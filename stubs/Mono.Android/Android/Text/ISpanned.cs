// Stand-in for Android.Text.ISpanned (Mono.Android): text with markup (the host keeps the text only).
using Java.Lang;

namespace Android.Text
{
    public interface ISpanned : ICharSequence
    {
    }
}
