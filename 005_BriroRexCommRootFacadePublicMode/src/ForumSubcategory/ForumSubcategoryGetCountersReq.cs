/*
 * Request carrying the Id of the subcategory whose counters are read.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ForumSubcategory
{
    public class ForumSubcategoryGetCountersReq
    {
        public int Id { get; set; }
    }
}
