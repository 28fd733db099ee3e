/*
 * Request body holding the single phrase for a global search.
 */
namespace BriroRex.Core.Abstractions.GlobalSearch;
public class GlobalSearchReq
{
    public string SearchPhrase { get; set; }
}
