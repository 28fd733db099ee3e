// Stand-in for Android's main looper (Mono.Android): the one UI thread of the host, with its queue and SynchronizationContext.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// The app's UI thread: one thread working through a queue, with a SynchronizationContext that posts
    /// to it, so awaits in UI code come back to it. The host starts the app with StartActivityAsync, runs
    /// further UI work with Device.InvokeOnMainThreadAsync, and waits for the app to settle with WaitIdleAsync.
    /// </summary>
    public static class UiThread
    {
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        private static readonly Thread Worker = Start();
        private static long steps;

        internal static bool IsCurrent => Thread.CurrentThread == Worker;

        /// <summary>
        /// Creates the activity of the assembly marked [Activity(MainLauncher = true)] and calls its
        /// OnCreate on the UI thread, as Android launches an app, with the intent given (a launcher's has no
        /// extras). Faults with OnCreate's exception.
        /// </summary>
        public static async Task<Activity> StartActivityAsync(Assembly assembly, global::Android.Content.Intent intent = null)
        {
            var type = assembly.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Activity activity = null;
            await InvokeAsync(() =>
            {
                activity = (Activity)Activator.CreateInstance(type);
                activity.Create(intent ?? new global::Android.Content.Intent(), null);
            });
            return activity;
        }

        /// <summary>
        /// Completes once the UI thread has had nothing to do for the given time.
        /// </summary>
        public static async Task WaitIdleAsync(TimeSpan quiet)
        {
            long before;
            do
            {
                before = Interlocked.Read(ref steps);
                await Task.Delay(quiet);
            }
            while (before % 2 == 1 || before != Interlocked.Read(ref steps) || Queue.Count > 0);
        }

        internal static void Post(Action action) => Queue.Add(action);

        internal static Task InvokeAsync(Action action)
        {
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(() =>
            {
                try
                {
                    action();
                    done.SetResult(true);
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }

        private static Thread Start()
        {
            var thread = new Thread(Run) { IsBackground = true, Name = "UI thread" };
            thread.Start();
            return thread;
        }

        /// <summary>
        /// An exception that escapes UI work (an async void handler, a timer) is printed and the
        /// thread goes on; steps is odd while work runs.
        /// </summary>
        private static void Run()
        {
            SynchronizationContext.SetSynchronizationContext(new UiSynchronizationContext());
            foreach (var action in Queue.GetConsumingEnumerable())
            {
                Interlocked.Increment(ref steps);
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Unhandled exception on the UI thread: " + e);
                }
                Interlocked.Increment(ref steps);
            }
        }
    }
}
