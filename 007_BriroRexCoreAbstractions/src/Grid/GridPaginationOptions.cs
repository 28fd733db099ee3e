/*
 * Base for grid requests: page number and size plus columns to sort by. Each column gives its
 * direction as a string.
 */
using System.Collections.Generic;

namespace BriroRex.Core.Abstractions.Grid;
public abstract class GridPaginationOptions
{
    public int PageNumber { get; set; }
    public int PageSize { get; set; }
    public IEnumerable<SortColumn> SortColumns { get; set; }

    public class SortColumn
    {
        public string Name { get; set; }
        public string Direction { get; set; }
    }
}
