using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Null-safe emptiness tests for strings, arrays, lists and dictionaries: null counts as empty.
/// </summary>
public static class EnumerableExtensions
{
    public static bool IsEmpty<T>(this IEnumerable<T> source)
    {
        return source == null || !source.Any();
    }

    public static bool IsNotEmpty<T>(this IEnumerable<T> source)
    {
        return !source.IsEmpty();
    }
}
