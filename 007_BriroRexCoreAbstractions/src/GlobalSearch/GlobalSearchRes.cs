/*
 * Wraps the sequence of items a global search returns.
 */
using System.Collections.Generic;

namespace BriroRex.Core.Abstractions.GlobalSearch;
public class GlobalSearchRes
{
    public IEnumerable<GlobalSearchResItem> Results { get; set; }
}
