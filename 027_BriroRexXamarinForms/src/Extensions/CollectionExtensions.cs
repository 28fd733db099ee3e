using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BriroRex.Xamarin.Forms.Extensions
{
    /// <summary>
    /// Typed views of the untyped collections that controls hand over.
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>The items cast to <typeparamref name="T"/>.</summary>
        public static IEnumerable<T> CastToModel<T>(this ObservableCollection<object> collection) => collection.Cast<T>();

        /// <summary>True when the items are there and at least one; null counts as empty.</summary>
        public static bool IsNotEmpty<T>(this IEnumerable<T> items) => items != null && items.Any();
    }
}
