// Stand-in for Syncfusion.XForms.ComboBox.SelectionChangedEventArgs (Syncfusion SfComboBox package).
using System;

namespace Syncfusion.XForms.ComboBox
{
    /// <summary>
    /// The data of a change of the chosen items of <see cref="SfComboBox"/>.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(object value)
        {
            Value = value;
        }

        /// <summary>The chosen items (an ObservableCollection&lt;object&gt;).</summary>
        public object Value { get; }
    }
}
