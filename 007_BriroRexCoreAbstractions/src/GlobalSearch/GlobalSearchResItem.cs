/*
 * One global search hit, with its name, links, icon name and extra key-value parameters. Param
 * holds one such string pair.
 */
using System.Collections.Generic;

namespace BriroRex.Core.Abstractions.GlobalSearch;
public class GlobalSearchResItem
{
    public string Name { get; set; }
    public string Url { get; set; }
    public string DownloadUrl { get; set; }
    public string IconName { get; set; }
    public IEnumerable<Param> Params { get; set; }

    public class Param
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
