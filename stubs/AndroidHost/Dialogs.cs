// Part of the host example (stubs/AndroidHost): the alerts and action sheets that pages show.
using System;
using System.Collections.Concurrent;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
    /// <summary>
    /// Takes the dialogs that Page.DisplayAlert and Page.DisplayActionSheet send to the platform (through
    /// MessagingCenter), prints them with numbered buttons and answers them with the line typed.
    /// </summary>
    internal static class Dialogs
    {
        private static readonly object Subscriber = new object();

        private static readonly ConcurrentQueue<object> Pending = new ConcurrentQueue<object>();

        public static void Hook()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, "Xamarin.SendAlert", (page, args) => Pending.Enqueue(args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(Subscriber, "Xamarin.ShowActionSheet", (page, args) => Pending.Enqueue(args));
        }

        /// <summary>The oldest dialog not yet answered, else null.</summary>
        public static object Next() => Pending.TryDequeue(out var dialog) ? dialog : null;

        public static string Describe(object dialog)
        {
            var (title, message) = dialog is AlertArguments alert ? (alert.Title, alert.Message) : (((ActionSheetArguments)dialog).Title, null);
            var buttons = Buttons(dialog).Select((b, i) => $"[{i + 1}] {b}");
            return $"-- {(dialog is AlertArguments ? "alert" : "choose")}: {title}\n{(message != null ? "   " + message + "\n" : "")}   {string.Join("  ", buttons)}\n? ";
        }

        /// <summary>
        /// A button's number or text picks it; any other answer is the cancel button.
        /// </summary>
        public static void Answer(object dialog, string line)
        {
            var buttons = Buttons(dialog);
            var chosen = int.TryParse(line, out var n) && n >= 1 && n <= buttons.Length ? n - 1
                : Array.FindIndex(buttons, b => string.Equals(b, line, StringComparison.OrdinalIgnoreCase));
            if (dialog is AlertArguments alert)
            {
                alert.SetResult(chosen == 0 && alert.Accept != null);
            }
            else
            {
                var sheet = (ActionSheetArguments)dialog;
                sheet.SetResult(chosen >= 0 ? buttons[chosen] : sheet.Cancel);
            }
        }

        private static string[] Buttons(object dialog) => dialog is AlertArguments alert
            ? new[] { alert.Accept, alert.Cancel }.Where(b => b != null).ToArray()
            : new[] { ((ActionSheetArguments)dialog).Destruction }.Concat(((ActionSheetArguments)dialog).Buttons ?? Enumerable.Empty<string>())
                .Append(((ActionSheetArguments)dialog).Cancel).Where(b => b != null).ToArray();
    }
}
