namespace WELVELIN.Mobile.UI.Models.BranchOffice
{
    /// <summary>
    /// One attribute of a branch office, shown as its icon.
    /// </summary>
    public class BranchOfficeAttribute
    {
        public string IconUrl { get; set; }
    }
}
