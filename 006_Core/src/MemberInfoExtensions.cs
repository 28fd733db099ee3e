/*
 * Attribute lookups that always ask reflection to include inherited attributes; HasAttribute sets
 * the NonAssignable flag in IPolicyGroupExtensions, and GetAttribute drives ToQueryString.
 */
using BriroRex.Core.Abstractions.Attributes;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

public static class MemberInfoExtensions
{
    public static T GetAttribute<T>(this MemberInfo element) where T : Attribute
    {
        // Throws AmbiguousMatchException when more than one matching attribute is found.
        return element.GetCustomAttribute<T>(true);
    }

    public static bool HasAttribute<T>(this MemberInfo element) where T : Attribute
    {
        return element.GetAttribute<T>() != null;
    }

    public static IEnumerable<string> GetAttributeNames(this MemberInfo element)
    {
        return element.GetAttributes().Select(x => x.ToString());
    }

    public static IEnumerable<Attribute> GetAttributes(this MemberInfo type)
    {
        return type.GetCustomAttributes<Attribute>(true);
    }
}
