// Part of the host example (stubs/AndroidHost): the page on screen, or the top popup, read as numbered lines of text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Widget;
using BriroRex.Xamarin.Forms.Controls;
using Rg.Plugins.Popup.Services;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.ComboBox;
using Xam.Forms;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
    /// <summary>
    /// What the phone shows: the page's name and title, its tabs and toolbar items, then each visible label,
    /// entry, picker, date, button, switch, check, QR code, map pin, list item and tappable view, numbered for
    /// the commands. A list row or a tappable view is one line with the texts of its labels. Read it on the UI
    /// thread.
    /// </summary>
    internal sealed class Screen
    {
        private readonly List<ScreenItem> items = new List<ScreenItem>();

        private readonly StringBuilder text = new StringBuilder();

        private readonly ConditionalWeakTable<object, object> appeared = new ConditionalWeakTable<object, object>();

        private SfListView rowsOf;

        /// <summary>The flyout page the screen is in, if any (the menu command opens its flyout).</summary>
        public FlyoutPage Flyout { get; private set; }

        public ScreenItem this[int number] => number >= 1 && number <= items.Count ? items[number - 1] : null;

        public string Read()
        {
            items.Clear();
            text.Clear();
            Flyout = null;
            var page = (Page)PopupNavigation.Instance.PopupStack.LastOrDefault();
            var path = new List<Page>();
            for (page ??= Application.Current?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? Application.Current?.MainPage; page != null; )
            {
                path.Add(page);
                Flyout = page as FlyoutPage ?? Flyout;
                page = page switch
                {
                    FlyoutPage flyout => flyout.IsPresented ? flyout.Flyout : flyout.Detail,
                    NavigationPage navigation => navigation.CurrentPage,
                    TabbedPage tabs => tabs.CurrentPage,
                    _ => null
                };
            }
            page = path.LastOrDefault();
            text.Append($"== {page?.GetType().Name}: {page?.Title}\n");
            foreach (var tabs in path.OfType<TabbedPage>())
            {
                foreach (var tab in tabs.Children)
                {
                    Add("tab", tab.Title + (tab == tabs.CurrentPage ? " *" : ""), tab, () => tabs.CurrentPage = tab);
                }
            }
            foreach (var tool in path.SelectMany(p => p.ToolbarItems))
            {
                Add("tool", tool.Text, tool, ((IMenuItemController)tool).Activate);
            }
            if (page != null)
            {
                Walk(page, false);
            }
            return text.ToString();
        }

        private void Add(string kind, string value, Element element, Action tap = null)
        {
            items.Add(new ScreenItem(element, tap));
            value = Glyphless(value);
            value = value.Length == 0 && tap != null ? "(icon)" : value;
            var off = element is VisualElement visual && !visual.IsEnabled ? " (disabled)" : "";
            text.Append($"{items.Count,3} {kind,-6} {value}{off}\n");
        }

        /// <summary>
        /// Lists the element and its children; inside a row or tappable view (grouped) labels are left out,
        /// since its line holds their texts.
        /// </summary>
        private void Walk(Element element, bool grouped)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            if (rowsOf != null && element is View row && row.BindingContext != row.Parent?.BindingContext
                && rowsOf.ItemsSource.Cast<object>().Contains(row.BindingContext))
            {
                var list = rowsOf;
                Add("item", TextOf(row), row, () => list.RaiseItemTapped(row.BindingContext));
                grouped = true;
            }
            if ((element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
            {
                Add("tap", TextOf(element), element, () => tap.SendTapped((View)element));
                grouped = true;
            }
            switch (element)
            {
                case Label label:
                    var shown = grouped ? null : Glyphless(LabelText(label));
                    if (!string.IsNullOrWhiteSpace(shown))
                    {
                        Add("label", Join(shown.Split('\n')), label);
                    }
                    return;
                case InputView input:
                    var value = input is Entry entry && entry.IsPassword && !string.IsNullOrEmpty(input.Text) ? "****" : input.Text;
                    Add(input is Editor ? "editor" : "entry", $"{input.Placeholder}: {value}", input);
                    return;
                case Picker picker:
                    var picked = picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : null;
                    Add("picker", $"{picker.Title}: {picked} ({Choices(picker.Items)})", picker);
                    return;
                case SfComboBox combo:
                    string Display(object o) => combo.DisplayMemberPath == null ? o?.ToString() : o?.GetType().GetProperty(combo.DisplayMemberPath)?.GetValue(o)?.ToString();
                    var chosen = string.Join(", ", combo.SelectedItem.Select(Display));
                    Add("combo", $"{combo.Watermark}: {chosen} ({Choices(combo.DataSource?.Cast<object>().Select(Display))})", combo);
                    return;
                case DatePicker date:
                    Add("date", ": " + date.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), date);
                    return;
                case QRCode code:
                    Add("qr", code.Content, code);
                    return;
                case Map map:
                    foreach (var pin in map.Pins.Where(p => p.IsVisible))
                    {
                        Add("pin", FormattableString.Invariant($"{pin.Label} ({pin.Position.Latitude}, {pin.Position.Longitude})"), map, () => map.SelectedPin = pin);
                    }
                    return;
                case CheckboxControl box:
                    Add("check", box.IsSelected ? "[x]" : "[ ]", box, ((Button)box.Content).SendClicked);
                    return;
                case Button button:
                    Add("button", button.Text, button, button.SendClicked);
                    return;
                case Switch toggle:
                    Add("switch", toggle.IsToggled ? "on" : "off", toggle, () => toggle.IsToggled = !toggle.IsToggled);
                    return;
                case CheckBox check:
                    Add("check", check.IsChecked ? "[x]" : "[ ]", check, () => check.IsChecked = !check.IsChecked);
                    return;
                case WebView web:
                    Add("web", (web.Source as UrlWebViewSource)?.Url, web);
                    return;
                case ListView list:
                    Rows(list, grouped);
                    return;
                case ItemsView itemsView:
                    foreach (var item in itemsView.ItemsSource ?? Array.Empty<object>())
                    {
                        Add("item", item?.ToString(), itemsView, () => ((SelectableItemsView)itemsView).SelectedItem = item);
                    }
                    return;
                case SfListView sfList:
                    var outer = rowsOf;
                    rowsOf = sfList.ItemsSource != null ? sfList : null;
                    Walk(sfList.Content, grouped);
                    rowsOf = outer;
                    return;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                Walk(child, grouped);
            }
        }

        /// <summary>
        /// A ListView's header, rows and footer; a row shown for an item for the first time appears
        /// (ItemAppearing), as it does when scrolled onto the screen (a recycling list hands out new
        /// cells for the same items).
        /// </summary>
        private void Rows(ListView list, bool grouped)
        {
            if (list.HeaderElement != null)
            {
                Walk(list.HeaderElement, grouped);
            }
            var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            var rows = Enumerable.Range(0, cells.Count).Select(i => cells[i]).ToList();
            foreach (var (cell, index) in rows.Select((c, i) => (c, i)))
            {
                var view = (cell as ViewCell)?.View;
                var line = view != null ? TextOf(view) : cell is TextCell textCell ? Join(new[] { textCell.Text, textCell.Detail }) : cell.BindingContext?.ToString();
                Add("item", line, cell, () => list.NotifyRowTapped(index, cell));
                if (view != null)
                {
                    Walk(view, true);
                }
            }
            if (list.FooterElement != null)
            {
                Walk(list.FooterElement, grouped);
            }
            foreach (var cell in rows.Where(c => appeared.TryAdd(c.BindingContext ?? c, null)))
            {
                list.SendCellAppearing(cell);
            }
        }

        /// <summary>The text the label shows: its renderer's where it has one (HTML turned to text).</summary>
        private static string LabelText(Label label) =>
            (Platform.GetRenderer(label)?.View as TextView)?.Text ?? label.FormattedText?.ToString() ?? label.Text;

        /// <summary>The texts of the visible labels in the view, on one line.</summary>
        private static string TextOf(Element element)
        {
            IEnumerable<string> Texts(Element e) => e is VisualElement v && !v.IsVisible ? Enumerable.Empty<string>()
                : e is Label label ? new[] { LabelText(label) }
                : ((IElementController)e).LogicalChildren.SelectMany(Texts);
            return Join(Texts(element));
        }

        /// <summary>Non-empty texts (or lines) joined by " | ", each on one line, cut at 100 characters.</summary>
        private static string Join(IEnumerable<string> texts)
        {
            var line = string.Join(" | ", texts.Select(Glyphless).Where(t => !string.IsNullOrWhiteSpace(t)).Select(t => string.Join(" ", t.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))));
            return line.Length > 100 ? line.Substring(0, 97) + "..." : line;
        }

        /// <summary>The text without icon-font glyphs (Unicode private use area), which show nothing here.</summary>
        private static string Glyphless(string text) => new string((text ?? "").Where(c => c < '\uE000' || c > '\uF8FF').ToArray()).Trim();

        private static string Choices(IEnumerable<string> choices) =>
            string.Join(" ", (choices ?? Enumerable.Empty<string>()).Select((c, i) => $"{i}={c}"));
    }
}
