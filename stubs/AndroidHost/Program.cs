// The host example (the one executable): does the phone's part for the app's Android start, 020 WELVELIN.Mobile.Droid,
// on the Android stand-in (stubs/Mono.Android). It launches the activity marked MainLauncher, prints the page on
// screen (or the top popup) as numbered text after every change, and takes typed commands from stdin:
// tap N, type N text, enter N, pick N i, back, menu, push key=value ..., token, quit. An alert or action sheet is
// printed and answered by the next line typed. It ends on quit or at the end of its input. Started with the
// arguments push key=value ..., it launches the app as a tapped notification does (the pairs are the intent's extras).
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Plugin.FirebasePushNotification;
using Syncfusion.XForms.ComboBox;
using WELVELIN.Mobile.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("WELVELIN.Tests")]

namespace AndroidHost
{
    public static class Program
    {
        /// <summary>
        /// How long the UI thread must rest before the screen is read: long enough for a call to the backend.
        /// </summary>
        private static readonly TimeSpan Quiet = TimeSpan.FromMilliseconds(400);

        private const string Help = "commands: tap N | type N text | enter N | pick N i | back | menu | push key=value ... | token | quit";

        public static async Task Main(string[] args)
        {
            Dialogs.Hook();
            var activity = await UiThread.StartActivityAsync(typeof(MainActivity).Assembly, LaunchIntent(args));
            var screen = new Screen();
            string last = null;
            while (!activity.IsFinishing)
            {
                await UiThread.WaitIdleAsync(Quiet);
                var shown = await Device.InvokeOnMainThreadAsync(screen.Read);
                Console.Write(shown == last ? "(no change)\n" : shown);
                last = shown;
                var dialog = Dialogs.Next();
                Console.Write(dialog != null ? Dialogs.Describe(dialog) : "> ");
                var line = ReadLine();
                if (line == null || (dialog == null && line == "quit"))
                {
                    return;
                }
                try
                {
                    if (dialog != null)
                    {
                        await Device.InvokeOnMainThreadAsync(() => Dialogs.Answer(dialog, line));
                    }
                    else if (!await Device.InvokeOnMainThreadAsync(() => Run(line, screen, activity)))
                    {
                        Console.WriteLine(Help);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("! " + e.Message);
                }
            }
            Console.WriteLine("(the app finished)");
        }

        /// <summary>
        /// The intent that launches the app: a tapped notification's data from the arguments push key=value ...,
        /// else none (the launcher's).
        /// </summary>
        internal static global::Android.Content.Intent LaunchIntent(string[] args)
        {
            var intent = new global::Android.Content.Intent();
            foreach (var (key, value) in args.FirstOrDefault() == "push" ? Pairs(args.Skip(1)) : Enumerable.Empty<(string, string)>())
            {
                intent.PutExtra(key, value);
            }
            return intent;
        }

        /// <summary>The key=value words as pairs; a word without '=' is a key with an empty value.</summary>
        private static System.Collections.Generic.IEnumerable<(string Key, string Value)> Pairs(System.Collections.Generic.IEnumerable<string> words) =>
            words.Select(w => w.Split('=', 2)).Select(p => (p[0], p.Length > 1 ? p[1] : string.Empty));

        /// <summary>
        /// The next line of input, echoed when it comes from a file or pipe; null at its end.
        /// </summary>
        private static string ReadLine()
        {
            var line = Console.ReadLine()?.Trim();
            if (line != null && Console.IsInputRedirected)
            {
                Console.WriteLine(line);
            }
            return line;
        }

        /// <summary>
        /// Does one command on the UI thread; false when the line is no command.
        /// </summary>
        internal static bool Run(string line, Screen screen, global::Android.App.Activity activity)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var item = words.Length > 1 && int.TryParse(words[1], out var number) ? screen[number] : null;
            switch (words.FirstOrDefault())
            {
                case "tap" when item != null:
                    (item.Tap ?? throw new InvalidOperationException("nothing to tap there")).Invoke();
                    return true;
                case "type" when item?.Element is InputView input:
                    input.Text = string.Join(" ", words.Skip(2));
                    return true;
                case "type" when words.Length == 3 && item?.Element is DatePicker date:
                    date.Date = DateTime.Parse(words[2], CultureInfo.InvariantCulture);
                    return true;
                case "enter" when item?.Element is Entry entry:
                    entry.SendCompleted();
                    return true;
                case "pick" when words.Length == 3 && int.TryParse(words[2], out var index):
                    if (item?.Element is Picker picker)
                    {
                        picker.SelectedIndex = index;
                    }
                    else
                    {
                        ((item?.Element as SfComboBox) ?? throw new InvalidOperationException("no picker there")).PickItem(index);
                    }
                    return true;
                case "back":
                    activity.OnBackPressed();
                    return true;
                case "menu":
                    (screen.Flyout ?? throw new InvalidOperationException("no menu on this page")).IsPresented = true;
                    return true;
                case "push" when words.Length > 1:
                    var data = Pairs(words.Skip(1)).ToDictionary(p => p.Key, p => (object)p.Value);
                    ((FirebasePushNotificationManager)CrossFirebasePushNotification.Current).OpenNotification(data);
                    return true;
                case "token":
                    ((FirebasePushNotificationManager)CrossFirebasePushNotification.Current).RefreshToken();
                    return true;
                default:
                    return false;
            }
        }
    }
}
