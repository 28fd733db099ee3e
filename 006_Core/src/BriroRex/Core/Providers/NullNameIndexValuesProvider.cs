using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.SelectList;
using System.Collections.Generic;
using System.Linq;

namespace BriroRex.Core.Providers
{
    /// <summary>
    /// Default provider with no stored name indexes: every list is empty and no translation is
    /// found (null).
    /// </summary>
    public class NullNameIndexValuesProvider : INameIndexValuesProvider
    {
        public IEnumerable<SelectListItem<string>> GetSelectList(string nameIndex)
        {
            return Enumerable.Empty<SelectListItem<string>>();
        }

        public string GetTranslation(string nameIndex, string key)
        {
            return null;
        }
    }
}
