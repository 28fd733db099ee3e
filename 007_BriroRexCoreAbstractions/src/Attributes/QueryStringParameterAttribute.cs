/*
 * Gives a property the key it uses as a query-string parameter, one per property.
 */
using System;

namespace BriroRex.Core.Abstractions.Attributes;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class QueryStringParameterAttribute : Attribute
{
    public string Key { get; private set; }

    public QueryStringParameterAttribute(string key)
    {
        Key = key;
    }
}
