// Stand-in for Syncfusion.ListView.XForms.AutoFitMode (Syncfusion SfListView package).
namespace Syncfusion.ListView.XForms
{
    /// <summary>
    /// How the rows of SfListView take their height.
    /// </summary>
    public enum AutoFitMode
    {
        /// <summary>The default.</summary>
        None,
        DynamicHeight
    }
}
