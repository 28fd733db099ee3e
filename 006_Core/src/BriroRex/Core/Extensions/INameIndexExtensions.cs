using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.SelectList;
using System.Collections.Generic;
using System.Linq;

namespace BriroRex.Core.Extensions
{
    /// <summary>
    /// Reads a name index by reflection over T's public fields. Every public field must be static
    /// and hold a value castable to V. The queries are lazy, so a bad cast only throws when
    /// enumerated.
    /// </summary>
    public static class INameIndexExtensions
    {
        /// <summary>
        /// Returns a IEnumerable of SelectListItems. Converting a INameIndex to
        /// a IEnumerable of SelectListItems
        /// </summary>
        public static IEnumerable<SelectListItem<V>> GetNameIndex<T, V>() where T : class, INameIndex
        {
            // Items come in GetFields order, and reflection does not promise that is declaration
            // order.
            return typeof(T)
                .GetFields()
                .Select(x =>
                   new SelectListItem<V>
                   {
                       Value = (V)x.GetValue(null),
                       Name = x.Name
                   });
        }

        /// <summary>
        /// Returns an IEnumerable of the indexes name/key names as a value (string for example).
        /// </summary>
        public static IEnumerable<V> GetValues<T, V>() where T : class, INameIndex
        {
            return typeof(T)
                .GetFields()
                .Select(x => (V)x.GetValue(null));
        }

        /// <summary>
        /// Returns an IEnumerable of the indexes name/key names.
        /// </summary>
        public static IEnumerable<string> GetNames<T>() where T : class, INameIndex
        {
            return typeof(T)
                .GetFields()
                .Select(x => x.Name);
        }
    }
}
