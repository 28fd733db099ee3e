// Stand-in for Android's main-looper SynchronizationContext (Mono.Android): continuations of UI code go back to the UI thread.
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
    internal sealed class UiSynchronizationContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state) => UiThread.Post(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (UiThread.IsCurrent)
            {
                d(state);
            }
            else
            {
                UiThread.InvokeAsync(() => d(state)).GetAwaiter().GetResult();
            }
        }

        public override SynchronizationContext CreateCopy() => this;
    }
}
