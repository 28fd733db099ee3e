/*
 * Adds value.ToString() under key unless value is null, and returns the same collection so calls
 * can chain.
 */
using System.Collections.Specialized;

public static class NameValueCollectionExtensions
{
    public static NameValueCollection AddIfNotNull(this NameValueCollection collection, string key, object value)
    {
        if (value != null)
        {
            collection.Add(key, value.ToString());
        }

        return collection;
    }
}
