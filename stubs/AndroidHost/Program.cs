// The host example (the one executable): does the phone's part for the app's Android start, 020 WELVELIN.Mobile.Droid,
// on the Android stand-in (stubs/Mono.Android). It launches the activity marked MainLauncher, prints the page on
// screen (or the top popup) as numbered text after every change, and takes typed commands from stdin:
// tap N, type N text, pick N i, back, menu, push key=value ..., quit. An alert or action sheet is printed and
// answered by the next line typed. It ends on quit or at the end of its input.
using System;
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

        private const string Help = "commands: tap N | type N text | pick N i | back | menu | push key=value ... | quit";

        public static async Task Main()
        {
            Dialogs.Hook();
            var activity = await UiThread.StartActivityAsync(typeof(MainActivity).Assembly);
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
                    var data = words.Skip(1).Select(w => w.Split('=', 2)).ToDictionary(p => p[0], p => (object)(p.Length > 1 ? p[1] : string.Empty));
                    ((FirebasePushNotificationManager)CrossFirebasePushNotification.Current).OpenNotification(data);
                    return true;
                default:
                    return false;
            }
        }
    }
}
