/*
 * One page of grid records alongside the total record count.
 */
using System.Collections.Generic;

namespace BriroRex.Core.Abstractions.Grid;
public class GridData<T>
{
    public int Total { get; set; }
    public IEnumerable<T> Records { get; set; }
}
