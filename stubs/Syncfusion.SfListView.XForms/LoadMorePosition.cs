// Stand-in for Syncfusion.ListView.XForms.LoadMorePosition (Syncfusion SfListView package).
namespace Syncfusion.ListView.XForms
{
    /// <summary>
    /// Where SfListView shows its load-more view.
    /// </summary>
    public enum LoadMorePosition
    {
        Bottom,
        End
    }
}
