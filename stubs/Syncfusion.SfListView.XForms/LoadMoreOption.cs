// Stand-in for Syncfusion.ListView.XForms.LoadMoreOption (Syncfusion SfListView package).
namespace Syncfusion.ListView.XForms
{
    /// <summary>
    /// How SfListView loads more items.
    /// </summary>
    public enum LoadMoreOption
    {
        /// <summary>The default.</summary>
        None,
        Manual
    }
}
