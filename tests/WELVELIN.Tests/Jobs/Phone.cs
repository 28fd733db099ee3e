using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using AndroidHost;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Plugin.FirebasePushNotification;
using Rg.Plugins.Popup.Services;
using Server;
using WELVELIN.Mobile.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// The app as a user has it: the backend stand-in started in-process on a free port of 127.0.0.1, the
    /// API_BASE_URL setting pointed at it, a new device (empty preferences and database folder), and the
    /// app launched from MainActivity on the Android stand-in. Driven with the host example's commands;
    /// lines of the screen are found by their text.
    /// </summary>
    public sealed class Phone : IAsyncDisposable
    {
        public const string Ana = "ana@welvelin.example";
        public const string Nedim = "nedim@welvelin.example";
        public const string Marko = "marko@welvelin.example";

        private static readonly TimeSpan Quiet = TimeSpan.FromMilliseconds(300);
        private static bool hooked;

        private readonly WebApplication server;
        private readonly Screen screen = new Screen();
        private global::Android.App.Activity activity;
        /// <summary>Requests the server is answering now.</summary>
        private int answering;

        private Phone(WebApplication server)
        {
            this.server = server;
        }

        /// <summary>The data of the backend stand-in, as its requests left it.</summary>
        public Store Store => server.Services.GetRequiredService<Store>();

        /// <summary>True once the app's activity has finished (the host ends then).</summary>
        public bool Finished => activity.IsFinishing;

        /// <summary>The screen as last read.</summary>
        public string Text { get; private set; }

        /// <summary>
        /// Starts the app; arrange first changes the server's data; with an email, signs in with that user's
        /// password from the sample data.
        /// </summary>
        public static async Task<Phone> StartAsync(string email = null, Action<Store> arrange = null)
        {
            var port = FreePort();
            var server = Server.Program.Build(new[] { "--urls", $"http://127.0.0.1:{port}" });
            var phone = new Phone(server);
            server.Use(async (context, next) =>
            {
                Interlocked.Increment(ref phone.answering);
                try { await next(); }
                finally { Interlocked.Decrement(ref phone.answering); }
            });
            await server.StartAsync();
            arrange?.Invoke(server.Services.GetRequiredService<Store>());
            Environment.SetEnvironmentVariable("API_BASE_URL", $"http://127.0.0.1:{port}");
            Environment.SetEnvironmentVariable("HOME", Directory.CreateTempSubdirectory("phone").FullName);
            Xamarin.Essentials.Preferences.Clear();
            await phone.LaunchAsync();
            if (email != null)
            {
                var password = phone.Store.Users.Single(u => u.Email == email).Password;
                await phone.DoAsync("type Email: " + email, "tap Sign in", "type Password: " + password, "tap Sign in");
            }
            return phone;
        }

        /// <summary>
        /// The app ends and is launched again on the same device (its preferences and database kept), as the host
        /// is started with its arguments (push key=value ... for a tapped notification).
        /// </summary>
        public Task RestartAsync(params string[] arguments) => LaunchAsync(arguments);

        private async Task LaunchAsync(params string[] arguments)
        {
            if (!hooked)
            {
                Dialogs.Hook();
                hooked = true;
            }
            while (Dialogs.Next() != null)
            {
            }
            // The push handlers of apps started before this one go with them.
            foreach (var field in typeof(FirebasePushNotificationManager).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
                field.SetValue(CrossFirebasePushNotification.Current, null);
            if (PopupNavigation.Instance.PopupStack.Count > 0)
                await Device.InvokeOnMainThreadAsync(() => PopupNavigation.Instance.PopAllAsync(false));
            activity = await UiThread.StartActivityAsync(typeof(MainActivity).Assembly, AndroidHost.Program.LaunchIntent(arguments));
            await ReadAsync();
            // The landing page waits on the backend, not on the UI thread: read until it has moved on.
            for (var i = 0; i < 50 && (Text.StartsWith("== LandingPage") || Text.StartsWith("== BlankLoadingPage")); i++)
                await ReadAsync();
        }

        /// <summary>
        /// Runs each command as the host does: tap, type, enter, pick name their line by its text (the first line
        /// containing it) instead of its number; back, menu, push, token as typed.
        /// </summary>
        public async Task<string> DoAsync(params string[] commands)
        {
            foreach (var command in commands)
            {
                var words = command.Split(' ', 2);
                var line = command;
                if (words[0] is "tap" or "type" or "enter" or "pick")
                {
                    var rest = words[1];
                    var value = "";
                    if (words[0] is "type" or "pick")
                    {
                        var cut = words[0] == "type" ? rest.IndexOf(": ", StringComparison.Ordinal) + 1 : rest.LastIndexOf(' ');
                        value = rest.Substring(cut + 1);
                        rest = rest.Substring(0, cut);
                    }
                    line = $"{words[0]} {Find(rest)} {value}".TrimEnd();
                }
                Assert.True(await Device.InvokeOnMainThreadAsync(() => AndroidHost.Program.Run(line, screen, activity)), line);
                await ReadAsync();
            }
            return Text;
        }

        /// <summary>The number of the first line of the screen that contains the text.</summary>
        public int Find(string text)
        {
            var line = Text.Split('\n').Skip(1).FirstOrDefault(l => l.Contains(text, StringComparison.Ordinal));
            Assert.True(line != null, $"'{text}' is not on the screen:\n{Text}");
            return int.Parse(line.Trim().Split(' ')[0]);
        }

        /// <summary>The dialog the app shows now, as the host prints it, answered with the given button; null when none.</summary>
        public async Task<string> AnswerAsync(string button)
        {
            var dialog = Dialogs.Next();
            if (dialog == null)
                return null;
            var shown = Dialogs.Describe(dialog);
            await Device.InvokeOnMainThreadAsync(() => Dialogs.Answer(dialog, button));
            await ReadAsync();
            return shown;
        }

        /// <summary>The view model of the page on screen.</summary>
        public Task<T> ViewModelAsync<T>() => Device.InvokeOnMainThreadAsync(() =>
        {
            Page page = (Page)PopupNavigation.Instance.PopupStack.LastOrDefault() ?? Application.Current.MainPage;
            while (page is IPageContainer<Page> or FlyoutPage)
                page = page is FlyoutPage flyout ? flyout.Detail : ((IPageContainer<Page>)page).CurrentPage;
            return (T)page.BindingContext;
        });

        /// <summary>Waits for the app to settle (its UI thread idle, no request of it being answered), then reads the screen.</summary>
        public async Task<string> ReadAsync()
        {
            do
            {
                await UiThread.WaitIdleAsync(Quiet);
            }
            while (Volatile.Read(ref answering) > 0);
            return Text = await Device.InvokeOnMainThreadAsync(screen.Read);
        }

        /// <summary>The backend goes down while the app runs: its requests are refused from now on.</summary>
        public Task StopServerAsync() => server.StopAsync();

        public async ValueTask DisposeAsync()
        {
            // The pages on screen leave it first, so their polling timers stop before the server does.
            await Device.InvokeOnMainThreadAsync(() => Application.Current.MainPage = new ContentPage());
            await UiThread.WaitIdleAsync(Quiet);
            await server.StopAsync();
            await server.DisposeAsync();
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>The app's platform is one per process: every job test runs in this collection, one at a time.</summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class PhoneCollection
    {
        public const string Name = "Phone";
    }
}
