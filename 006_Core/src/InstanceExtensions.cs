/*
 * Reflection and equality helpers for any object; ToQueryString combines MemberInfoExtensions and
 * NameValueCollectionExtensions to turn marked properties into URL query text.
 */
using BriroRex.Core.Abstractions.Attributes;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web;

public static class InstanceExtensions
{
    public static bool HasProperty<T>(this T instance, string propertyName) where T : class
    {
        // Matches the public property names of the runtime type, case-sensitively; a null instance
        // throws when GetType is called.
        return instance.GetType().GetProperties().Any(x => x.Name == propertyName);
    }

    public static string GetNameFor<T, TProperty>(this T instance, Expression<Func<T, TProperty>> propertySelector)
        where T : class
    {
        // The instance is used only for this check and for inferring T, and the name comes from
        // the selector alone.
        if (instance == null)
        {
            throw new ArgumentNullException(nameof(instance));
        }

        return propertySelector.GetPropertyName(false);
    }

    public static string GetDisplayNameFor<T, TProperty>(this T instance, Expression<Func<T, TProperty>> propertySelector)
        where T : class
    {
        if (instance == null)
        {
            throw new ArgumentNullException(nameof(instance));
        }

        return propertySelector.GetPropertyDisplayName();
    }

    public static IEnumerable<string> GetPropertyNames<T>(this T instance) where T : class
    {
        return instance.GetType().GetProperties().Select(x => x.Name);
    }

    public static bool In<T>(this T element, params T[] collection)
    {
        if (collection.IsEmpty())
        {
            return false;
        }

        // Equality uses EqualityComparer<T>.Default, so the result is true when any item equals
        // element: 3.In(1, 2, 3) is true.
        if (collection.All(x => !EqualityComparer<T>.Default.Equals(x, element)))
        {
            return false;
        }

        return true;
    }

    public static bool NotIn<T>(this T element, params T[] collection)
    {
        return !In(element, collection);
    }

    public static string ToQueryString<T>(this T instance) where T : class
    {
        if (instance == null)
        {
            return string.Empty;
        }

        var builder = HttpUtility.ParseQueryString(string.Empty);

        // Properties come from typeof(T), the static type, so properties declared only on a
        // derived runtime type are left out.
        foreach (var property in typeof(T).GetProperties())
        {
            var attr = property.GetAttribute<QueryStringParameterAttribute>();
            if (attr != null)
            {
                // Null values are skipped, and other values are added as their ToString text under
                // the attribute's Key.
                builder.AddIfNotNull(attr.Key, property.GetValue(instance));
            }
        }

        if (builder.Count == 0)
        {
            return string.Empty;
        }

        return builder.ToString();
    }
}
