/*
 * Policy groups bundled with the app area and source they share.
 */
using System.Collections.Generic;

namespace BriroRex.Core.Abstractions.Security;

public interface IPolicyGroupBatch
{
    string AppArea { get; }
    string Source { get; }
    IEnumerable<IPolicyGroup> Groups { get; }
}
