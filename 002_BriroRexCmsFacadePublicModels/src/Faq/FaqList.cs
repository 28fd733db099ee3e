/*
 * A request flag for listing only highlighted FAQ entries, and the list item with question,
 * answer, group identifier and an optional order.
 */
namespace BriroRex.Cms.Facade.Public.Models.Faq
{
    public class FaqListReq
    {
        public bool HighlightedOnly { get; set; }
    }

    public class FaqListResItem
    {
        public int Id { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
        public string GroupIdentifier { get; set; }
        public int? Order { get; set; }
    }
}
