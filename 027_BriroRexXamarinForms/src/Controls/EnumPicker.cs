using BriroRex.Xamarin.Forms.Extensions;
using System;
using System.Linq;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// A picker of the members of an enumeration, shown by their display names; SelectedItem is the
    /// chosen member, or null while none is chosen.
    /// </summary>
    public class EnumPicker<T> : Picker where T : struct, Enum
    {
        public static new readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(T?), typeof(EnumPicker<T>), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((EnumPicker<T>)b).SelectedIndex = n == null ? -1 : Array.IndexOf(Values, (T)n));

        private static readonly T[] Values = (T[])Enum.GetValues(typeof(T));

        public EnumPicker()
        {
            ItemsSource = Values.Select(v => v.GetDisplayName()).ToList();
            SelectedIndexChanged += (s, e) => SelectedItem = SelectedIndex < 0 ? (T?)null : Values[SelectedIndex];
        }

        public new T? SelectedItem { get => (T?)GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    }
}
