namespace BriroRex.Core.Abstractions.Select;

/// <summary>
/// Request of a select list loaded page by page as the user types; requests for one lookup
/// derive from it and add their filters.
/// </summary>
public abstract class LazySelectPaginationOptions
{
    public string SearchTerm { get; set; }
    public int PageNumber { get; set; }
    public int PageSize { get; set; }
}
