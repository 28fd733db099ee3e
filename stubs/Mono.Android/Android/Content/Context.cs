// Stand-in for Android.Content.Context (Mono.Android): what an activity is to renderers.
namespace Android.Content
{
    /// <summary>
    /// The app's context; renderers are made with it.
    /// </summary>
    public abstract class Context
    {
    }
}
