/*
 * Holds the sub-code and error text of a conflict error response.
 */
namespace WELVELIN.Mobile.UI.Models
{
    public class ConflictErrorRes
    {
        public int SubCode { get; set; }
        public string Error { get; set; }
    }
}
