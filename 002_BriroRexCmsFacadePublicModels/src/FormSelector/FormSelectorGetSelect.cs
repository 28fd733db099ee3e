/*
 * Requests the options of one form selector by Id. The result items reuse SelectItem unchanged.
 */
namespace BriroRex.Cms.Facade.Public.Models.FormSelector
{
    using BriroRex.Core.Abstractions.Select;

    public class FormSelectorGetSelectReq
    {
        public int Id { get; set; }
    }

    public class FormSelectorGetSelectResItem : SelectItem
    {
    }
}
