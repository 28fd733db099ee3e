// Stand-in for Android.Text.FromHtmlOptions (Mono.Android): the FromHtml flags.
namespace Android.Text
{
    public enum FromHtmlOptions
    {
        ModeLegacy = 0
    }
}
