/*
 * Maps an empty nullable to DBNull.Value and otherwise returns its boxed value.
 */
using System;

public static class NullableExtensions
{
    public static object DbNullIfEmpty<T>(this T? obj) where T : struct
    {
        if (obj.HasValue)
        {
            return obj.Value;
        }
        else
        {
            return DBNull.Value;
        }
    }
}
