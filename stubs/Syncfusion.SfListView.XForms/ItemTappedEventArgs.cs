// Stand-in for Syncfusion.ListView.XForms.ItemTappedEventArgs (Syncfusion SfListView package).
using System;

namespace Syncfusion.ListView.XForms
{
    /// <summary>
    /// The data of a tap on a row of <see cref="SfListView"/>.
    /// </summary>
    public class ItemTappedEventArgs : EventArgs
    {
        public ItemTappedEventArgs(object itemData)
        {
            ItemData = itemData;
        }

        /// <summary>The item of the tapped row.</summary>
        public object ItemData { get; }
    }
}
