// Stand-in for Syncfusion.XForms.ComboBox.SfComboBox (Syncfusion SfComboBox package), as the app uses it: a
// combo box choosing several items, shown as tokens.
// The host's way to pick: PickItem(index) does what a tap on that entry of the open drop-down does.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    /// <summary>
    /// A combo box over <see cref="DataSource"/>; each pick adds an item to <see cref="SelectedItem"/> or takes
    /// a chosen one out, then raises <see cref="SelectionChanged"/>.
    /// </summary>
    public class SfComboBox : View
    {
        public static readonly BindableProperty DataSourceProperty = BindableProperty.Create(
            nameof(DataSource), typeof(IEnumerable), typeof(SfComboBox), null);

        /// <summary>Raised after each pick; the args carry the chosen items.</summary>
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public IEnumerable DataSource
        {
            get => (IEnumerable)GetValue(DataSourceProperty);
            set => SetValue(DataSourceProperty, value);
        }

        /// <summary>The property of an item that is shown for it.</summary>
        public string DisplayMemberPath { get; set; }

        /// <summary>The text shown while nothing is chosen.</summary>
        public string Watermark { get; set; }

        /// <summary>How the tokens of the chosen items look.</summary>
        public TokenSettings TokenSettings { get; set; }

        /// <summary>Whether the drop-down is open.</summary>
        public bool IsOpen { get; set; }

        public double FontSize { get; set; }

        /// <summary>How the box itself looks.</summary>
        public ComboBoxViewStyle ComboBoxViewStyle { get; set; }

        /// <summary>The chosen items, in the order they were chosen.</summary>
        public ObservableCollection<object> SelectedItem { get; } = new ObservableCollection<object>();

        /// <summary>
        /// The host's pick: the item at <paramref name="index"/> of <see cref="DataSource"/> is chosen, or
        /// left out again when it was chosen.
        /// </summary>
        public void PickItem(int index)
        {
            var item = DataSource.Cast<object>().ElementAt(index);
            if (!SelectedItem.Remove(item))
            {
                SelectedItem.Add(item);
            }

            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(SelectedItem));
        }
    }
}
