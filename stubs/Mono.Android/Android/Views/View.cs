// Stand-in for Android.Views.View (Mono.Android): a native view (nothing is drawn on the host).
using Android.Content;

namespace Android.Views
{
    public class View
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
    }
}
