/*
 * Shows the selected titles in a read-only Editor; tapping it opens a hidden list of choices.
 * _choices holds one toggle button per item, followed by the Confirm button, which stays last.
 * Build recreates the item buttons whenever ItemsSource is replaced or its collection raises
 * CollectionChanged. Refresh rewrites the button captions and the joined Text. Refresh matches the
 * buttons to the items by position, so ItemsSource must enumerate in the same order every time.
 * Changing IsSelected outside this control reaches Refresh only through a later tap or rebuild.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using BriroRex.Xamarin.Forms.Controls.MultiSelectView;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls.MultiSelectPicker
{
    /// <summary>
    /// A read-only Editor showing the selected titles; a tap on it opens the list of choices (a read-only
    /// Editor takes no focus on Android), where a tap toggles a choice's IsSelected, and the Confirm
    /// button closes the list.
    /// </summary>
    public class BriroRexMultiSelectPicker : ValidatedInput
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable<MultiSelectModel>), typeof(BriroRexMultiSelectPicker),
            propertyChanged: (b, o, n) => ((BriroRexMultiSelectPicker)b).OnItemsSourceChanged(o, n));
        public static readonly BindableProperty ConfirmProperty = BindableProperty.Create(nameof(Confirm), typeof(string), typeof(BriroRexMultiSelectPicker));

        /// <summary>
        /// Field initializers run before the base constructor, so this list exists before the
        /// constructor body adds it below the input and the validation label.
        /// </summary>
        private readonly StackLayout _choices = new StackLayout { IsVisible = false };

        public BriroRexMultiSelectPicker() : base(new Editor { IsReadOnly = true })
        {
            var confirm = new Button();
            confirm.BindTo(Button.TextProperty, this, nameof(Confirm));
            confirm.Clicked += (s, e) => _choices.IsVisible = false;
            Input.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => _choices.IsVisible = true) });
            Layout.Children.Add(_choices);
            _choices.Children.Add(confirm);
        }

        public IEnumerable<MultiSelectModel> ItemsSource { get => (IEnumerable<MultiSelectModel>)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        /// <summary>The text of the button that closes the list.</summary>
        public string Confirm { get => (string)GetValue(ConfirmProperty); set => SetValue(ConfirmProperty, value); }

        private void OnItemsSourceChanged(object oldValue, object newValue)
        {
            // Detaching from the old collection keeps a replaced ItemsSource from rebuilding this
            // picker.
            if (oldValue is INotifyCollectionChanged oldItems)
                oldItems.CollectionChanged -= OnItemsChanged;
            if (newValue is INotifyCollectionChanged newItems)
                newItems.CollectionChanged += OnItemsChanged;
            Build();
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Build();

        private void Build()
        {
            // Keeping one child preserves the Confirm button, which was added last in the
            // constructor.
            while (_choices.Children.Count > 1)
                _choices.Children.RemoveAt(0);
            // The items are enumerated reversed and each is inserted at index 0, so they end in
            // source order before Confirm. For A, B, C: [C, Confirm], then [B, C, Confirm], then
            // [A, B, C, Confirm].
            foreach (var item in (ItemsSource ?? Enumerable.Empty<MultiSelectModel>()).Reverse())
            {
                var choice = new Button();
                choice.Clicked += (s, e) =>
                {
                    // The item is captured per iteration, so each button toggles its own model.
                    item.IsSelected = !item.IsSelected;
                    Refresh();
                };
                _choices.Children.Insert(0, choice);
            }
            Refresh();
        }

        private void Refresh()
        {
            var items = (ItemsSource ?? Enumerable.Empty<MultiSelectModel>()).ToList();
            for (var index = 0; index < items.Count; index++)
                ((Button)_choices.Children[index]).Text = (items[index].IsSelected ? "[x] " : "[ ] ") + items[index].Title;
            // Joins the selected titles, for example "A, C"; with nothing selected, Text becomes
            // an empty string.
            Text = string.Join(", ", items.Where(x => x.IsSelected).Select(x => x.Title));
        }
    }
}
