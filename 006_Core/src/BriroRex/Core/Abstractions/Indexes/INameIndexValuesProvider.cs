using BriroRex.Core.SelectList;
using System.Collections.Generic;

namespace BriroRex.Core.Abstractions.Indexes
{
    /// <summary>
    /// Data access abstraction layer for dealing with name indexes
    /// </summary>
    public interface INameIndexValuesProvider
    {
        IEnumerable<SelectListItem<string>> GetSelectList(string nameIndex);
        /// <summary>
        /// The index and the key are plain strings, so a wrong name only shows at runtime.
        /// </summary>
        string GetTranslation(string nameIndex, string key);
    }
}
