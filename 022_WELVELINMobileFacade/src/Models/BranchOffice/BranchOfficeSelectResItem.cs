/*
 * Holds one branch office choice: a numeric Id and its display Name.
 */
namespace WELVELIN.Mobile.Facade.Models.BranchOffice
{
    public class BranchOfficeSelectResItem
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
