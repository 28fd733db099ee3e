// Stand-in for Syncfusion.XForms.Buttons.SfChipGroup (Syncfusion Buttons package), as the app uses it: an input
// chip group whose chips can be closed.
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    /// <summary>
    /// Shows one <see cref="SfChip"/> per item of <see cref="ItemsSource"/> in <see cref="ChipLayout"/> and keeps
    /// them in step with the items. Closing a chip takes its item out of the source, so the layout loses the chip.
    /// </summary>
    public class SfChipGroup : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(SfChipGroup), null,
            propertyChanged: (b, o, n) => ((SfChipGroup)b).OnItemsSourceChanged(o as INotifyCollectionChanged, n as INotifyCollectionChanged));

        private Layout<View> _chipLayout;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        /// <summary>The layout that holds the chips.</summary>
        public Layout<View> ChipLayout
        {
            get => _chipLayout;
            set { _chipLayout = value; Content = value; BuildChips(); }
        }

        /// <summary>The padding of each chip.</summary>
        public Thickness ChipPadding { get; set; }

        private void OnItemsSourceChanged(INotifyCollectionChanged oldSource, INotifyCollectionChanged newSource)
        {
            if (oldSource != null)
            {
                oldSource.CollectionChanged -= OnCollectionChanged;
            }

            if (newSource != null)
            {
                newSource.CollectionChanged += OnCollectionChanged;
            }

            BuildChips();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_chipLayout == null)
            {
                return;
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                var index = e.NewStartingIndex < 0 ? _chipLayout.Children.Count : e.NewStartingIndex;
                foreach (var item in e.NewItems)
                {
                    _chipLayout.Children.Insert(index++, CreateChip(item));
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in e.OldItems)
                {
                    _chipLayout.Children.Remove(_chipLayout.Children.FirstOrDefault(c => Equals(c.BindingContext, item)));
                }
            }
            else
            {
                BuildChips();
            }
        }

        private void BuildChips()
        {
            if (_chipLayout == null)
            {
                return;
            }

            _chipLayout.Children.Clear();
            foreach (var item in ItemsSource ?? Enumerable.Empty<object>())
            {
                _chipLayout.Children.Add(CreateChip(item));
            }
        }

        private SfChip CreateChip(object item)
        {
            var chip = new SfChip { Text = item?.ToString(), BindingContext = item, Padding = ChipPadding };
            chip.Clicked += (s, e) => CloseChip(chip);
            return chip;
        }

        /// <summary>
        /// Takes the chip's item out of the source; a source that tells no changes loses the chip here.
        /// </summary>
        private void CloseChip(SfChip chip)
        {
            if (ItemsSource is IList list && !list.IsReadOnly && !list.IsFixedSize)
            {
                list.Remove(chip.BindingContext);
            }

            if (_chipLayout.Children.Contains(chip))
            {
                _chipLayout.Children.Remove(chip);
            }
        }
    }
}
