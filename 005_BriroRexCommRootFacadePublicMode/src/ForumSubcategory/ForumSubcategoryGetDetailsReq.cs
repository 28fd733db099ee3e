/*
 * Request for subcategory details by a required, nullable Id.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumSubcategory
{
    public class ForumSubcategoryGetDetailsReq
    {
        [Required]
        public int? Id { get; set; }
    }
}
