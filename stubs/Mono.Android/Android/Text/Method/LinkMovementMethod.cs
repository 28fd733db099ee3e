// Stand-in for Android.Text.Method.LinkMovementMethod (Mono.Android): makes links in a TextView tappable (nothing to tap on the host).
namespace Android.Text.Method
{
    public sealed class LinkMovementMethod : IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}
